using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;
using Rendanix.Model.Request;

namespace Rendanix.Reimbursement.Request;

/// <summary>
///     获取报销对象信息分页列表请求类
/// </summary>
[Serializable]
[Description("获取报销对象信息分页列表请求类")]
[DisplayName("获取报销对象信息分页列表请求类")]
public class PageApplyUserRequest : PageRequest
{
    /// <summary>
    ///     病人姓名
    /// </summary>
    [Display(Name = "病人姓名")]
    [DisplayName("病人姓名")]
    public virtual string Name { get; set; }

    /// <summary>
    ///     证件类型
    /// </summary>
    [Display(Name = "证件类型")]
    [DisplayName("证件类型")]
    public virtual CardType CardType { get; set; }

    /// <summary>
    ///     证件号码
    /// </summary>
    [Display(Name = "证件号码")]
    [DisplayName("证件号码")]
    public virtual string IdCardNum { get; set; }

    /// <summary>
    ///     在职状态
    /// </summary>
    [Display(Name = "在职状态")]
    [DisplayName("在职状态")]
    public virtual EmploymentStatus? EmploymentStatus { get; set; }

    /// <summary>
    ///     关注级别
    /// </summary>
    [Display(Name = "关注级别")]
    [DisplayName("关注级别")]
    public virtual ConcernLevel? ConcernLevel { get; set; }
}
