namespace Rendanix.Reimbursement.Entities;

/// <summary>
/// 报销对象信息
/// </summary>
public class ApplyUser : BaseEntity
{
    /// <summary>
    /// 病人Id
    /// </summary>
    public virtual long PatientId { get; set; }

    /// <summary>
    /// 病人姓名
    /// </summary>
    public virtual string Name { get; set; } = string.Empty;

    /// <summary>
    /// 出生日期
    /// </summary>
    public virtual DateTime BirthDate { get; set; }

    /// <summary>
    /// 病人性别
    /// </summary>
    public virtual Gender Gender { get; set; }

    /// <summary>
    /// 证件类型
    /// </summary>
    public virtual CardType CardType { get; set; }

    /// <summary>
    /// 证件号码
    /// </summary>
    public virtual string IdCardNum { get; set; } = string.Empty;

    /// <summary>
    /// 电子邮箱
    /// </summary>
    public virtual string? Email { get; set; }

    /// <summary>
    /// 联系电话
    /// </summary>
    public virtual string? Phone { get; set; }

    /// <summary>
    /// 家庭住址
    /// </summary>
    public virtual string? Address { get; set; }

    /// <summary>
    /// 工作单位
    /// </summary>
    public virtual string? CompanyName { get; set; }

    /// <summary>
    /// 职级
    /// </summary>
    public virtual string? Rank { get; set; }

    /// <summary>
    /// 在职状态
    /// </summary>
    public virtual EmploymentStatus EmploymentStatus { get; set; }

    /// <summary>
    /// 文化程度
    /// </summary>
    public virtual CultureLevel CultureLevel { get; set; }

    /// <summary>
    /// 政治面貌
    /// </summary>
    public virtual PoliticalStatus PoliticalStatus { get; set; }

    /// <summary>
    /// 毕业院校
    /// </summary>
    public virtual string? College { get; set; }

    /// <summary>
    /// 关注级别
    /// </summary>
    public virtual ConcernLevel ConcernLevel { get; set; }

    /// <summary>
    /// 开户银行
    /// </summary>
    public virtual string? OpeningBank { get; set; }

    /// <summary>
    /// 银行卡号
    /// </summary>
    public virtual string? BankCardNo { get; set; }

    /// <summary>
    /// 紧急联系人
    /// </summary>
    public virtual string? EmergencyContact { get; set; }

    /// <summary>
    /// 紧急联系人电话
    /// </summary>
    public virtual string? EmergencyPhone { get; set; }

    /// <summary>
    /// 紧急联系人地址
    /// </summary>
    public virtual string? EmergencyAddress { get; set; }

    /// <summary>
    /// 个人简介
    /// </summary>
    public virtual string? Introduction { get; set; }
}
