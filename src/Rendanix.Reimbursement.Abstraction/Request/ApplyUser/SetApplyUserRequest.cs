using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

namespace Rendanix.Reimbursement.Request;

/// <summary>
///     设置报销对象信息请求类
/// </summary>
[Serializable]
[Description("设置报销对象信息请求类")]
[DisplayName("设置报销对象信息请求类")]
public class SetApplyUserRequest : IBaseId, IBaseStatus, IOrder, IRemark
{
    #region IBaseId 接口

    /// <summary>
    ///     主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    #endregion

    /// <summary>
    ///     病人Id
    /// </summary>
    [Display(Name = "病人Id")]
    [DisplayName("病人Id")]
    public virtual long PatientId { get; set; }

    /// <summary>
    ///     病人姓名
    /// </summary>
    [Display(Name = "病人姓名")]
    [DisplayName("病人姓名")]
    [Required]
    public virtual string Name { get; set; }

    /// <summary>
    ///     出生日期
    /// </summary>
    [Display(Name = "出生日期")]
    [DisplayName("出生日期")]
    public virtual DateTime BirthDate { get; set; }

    /// <summary>
    ///     病人性别
    /// </summary>
    [Display(Name = "病人性别")]
    [DisplayName("病人性别")]
    public virtual Gender Gender { get; set; }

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
    [Required]
    public virtual string IdCardNum { get; set; }

    /// <summary>
    ///     邮箱
    /// </summary>
    [Display(Name = "邮箱")]
    [DisplayName("邮箱")]
    public virtual string? Email { get; set; }

    /// <summary>
    ///     手机号码
    /// </summary>
    [Display(Name = "手机号码")]
    [DisplayName("手机号码")]
    public virtual string? Phone { get; set; }

    /// <summary>
    ///     家庭住址
    /// </summary>
    [Display(Name = "家庭住址")]
    [DisplayName("家庭住址")]
    public virtual string? Address { get; set; }

    /// <summary>
    ///     工作单位
    /// </summary>
    [Display(Name = "工作单位")]
    [DisplayName("工作单位")]
    public virtual string? CompanyName { get; set; }

    /// <summary>
    ///     职级
    /// </summary>
    [Display(Name = "职级")]
    [DisplayName("职级")]
    public virtual string? Rank { get; set; }

    /// <summary>
    ///     在职状态
    /// </summary>
    [Display(Name = "在职状态")]
    [DisplayName("在职状态")]
    public virtual EmploymentStatus EmploymentStatus { get; set; }

    /// <summary>
    ///     文化程度
    /// </summary>
    [Display(Name = "文化程度")]
    [DisplayName("文化程度")]
    public virtual CultureLevel CultureLevel { get; set; } = CultureLevel.HighSchool;

    /// <summary>
    ///     政治面貌
    /// </summary>
    [Display(Name = "政治面貌")]
    [DisplayName("政治面貌")]
    public virtual PoliticalStatus PoliticalStatus { get; set; } = PoliticalStatus.Masses;

    /// <summary>
    ///     毕业院校
    /// </summary>
    [Display(Name = "毕业院校")]
    [DisplayName("毕业院校")]
    public virtual string? College { get; set; }

    /// <summary>
    ///     关注级别
    /// </summary>
    [Display(Name = "关注级别")]
    [DisplayName("关注级别")]
    public virtual ConcernLevel ConcernLevel { get; set; }

    /// <summary>
    ///     开户银行
    /// </summary>
    [Display(Name = "开户银行")]
    [DisplayName("开户银行")]
    public virtual string? OpeningBank { get; set; }

    /// <summary>
    ///     银行卡号
    /// </summary>
    [Display(Name = "银行卡号")]
    [DisplayName("银行卡号")]
    public virtual string? BankCardNo { get; set; }

    /// <summary>
    ///     紧急联系人
    /// </summary>
    [Display(Name = "紧急联系人")]
    [DisplayName("紧急联系人")]
    public virtual string? EmergencyContact { get; set; }

    /// <summary>
    ///     紧急联系人电话
    /// </summary>
    [Display(Name = "紧急联系人电话")]
    [DisplayName("紧急联系人电话")]
    public virtual string? EmergencyPhone { get; set; }

    /// <summary>
    ///     紧急联系人地址
    /// </summary>
    [Display(Name = "紧急联系人地址")]
    [DisplayName("紧急联系人地址")]
    public virtual string? EmergencyAddress { get; set; }

    /// <summary>
    ///     个人简介
    /// </summary>
    [Display(Name = "个人简介")]
    [DisplayName("个人简介")]
    public virtual string? Introduction { get; set; }

    #region IOrder 接口

    /// <summary>
    ///     排序
    /// </summary>
    [Display(Name = "排序")]
    [DisplayName("排序")]
    public virtual int OrderNo { get; set; }

    #endregion

    #region IRemark 接口

    /// <summary>
    ///     备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string? Remark { get; set; }

    #endregion

    #region IStatus 接口

    /// <summary>
    ///     状态
    /// </summary>
    [Display(Name = "状态")]
    [DisplayName("状态")]
    public virtual BaseStatus Status { get; set; } = BaseStatus.Enable;

    #endregion
}
