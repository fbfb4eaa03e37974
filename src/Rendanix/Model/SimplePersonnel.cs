using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.Model;

/// <summary>
/// 人员基础信息
/// </summary>
[Serializable]
[Description("人员基础信息")]
[DisplayName("人员基础信息")]
public class SimplePersonnel : IResponse
{
    /// <summary>
    /// 人员Id
    /// </summary>
    [Display(Name = "人员Id")]
    [DisplayName("人员Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 姓名
    /// </summary>
    [Display(Name = "姓名")]
    [DisplayName("姓名")]
    public virtual string Name { get; set; } = default!;

    /// <summary>
    /// 性别
    /// </summary>
    [Display(Name = "性别")]
    [DisplayName("性别")]
    public virtual Gender Gender { get; set; }

    /// <summary>
    /// 出生日期
    /// </summary>
    [Display(Name = "出生日期")]
    [DisplayName("出生日期")]
    public virtual DateTime BirthDate { get; set; }

    /// <summary>
    /// 证件类型
    /// </summary>
    [Display(Name = "证件类型")]
    [DisplayName("证件类型")]
    public virtual CardType CardType { get; set; }

    /// <summary>
    /// 证件号码
    /// </summary>
    [Display(Name = "证件号码")]
    [DisplayName("证件号码")]
    public virtual string IdCardNum { get; set; } = default!;

    /// <summary>
    /// 联系电话
    /// </summary>
    [Display(Name = "联系电话")]
    [DisplayName("联系电话")]
    public virtual string? Phone { get; set; }
}
