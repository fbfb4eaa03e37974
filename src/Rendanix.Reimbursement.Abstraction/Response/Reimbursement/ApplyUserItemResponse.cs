using System.ComponentModel;
using Rendanix.Model;

namespace Rendanix.Reimbursement.Response;

/// <summary>
/// 报销对象信息列表元素响应类
/// </summary>
/// <seealso cref="IResponse" />
[DisplayName("报销对象信息列表元素响应类")]
[Serializable]
[Description("报销对象信息列表元素响应类")]
public class ApplyUserItemResponse : IResponse, IEntity
{

    /// <summary>
    /// 主键Id
    /// </summary>
    /// <value>The identifier.</value>
    [Display(Name = "主键Id")]

    [DisplayName("主键Id")]
    public virtual long Id { get; set; }
    /// <summary>
    /// 病人Id
    /// </summary>
    /// <value>The patient identifier.</value>
    [Display(Name = "病人Id")]

    [DisplayName("病人Id")]
    public virtual long PatientId { get; set; }
    /// <summary>
    /// 关注级别
    /// </summary>
    /// <value>The concern level.</value>
    [Display(Name = "关注级别")]

    [DisplayName("关注级别")]
    public virtual ConcernLevel ConcernLevel { get; set; }
    /// <summary>
    /// 开户银行
    /// </summary>
    /// <value>The opening bank.</value>
    [Display(Name = "开户银行")]

    [DisplayName("开户银行")]
    public virtual string? OpeningBank { get; set; }
    /// <summary>
    /// 银行卡号
    /// </summary>
    /// <value>The bank card no.</value>
    [Display(Name = "银行卡号")]

    [DisplayName("银行卡号")]
    public virtual string? BankCardNo { get; set; }
    /// <summary>
    /// 检索码
    /// </summary>
    /// <value>The retrieval code.</value>
    [Display(Name = "检索码")]

    [DisplayName("检索码")]
    public virtual string RetrievalCode { get; set; } = default!;
    /// <summary>
    /// 排序
    /// </summary>
    /// <value>The order no.</value>
    [Display(Name = "排序")]

    [DisplayName("排序")]
    public virtual int OrderNo { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    /// <value>The remark.</value>
    [Display(Name = "备注")]

    [DisplayName("备注")]
    public virtual string? Remark { get; set; }
    /// <summary>
    /// 状态
    /// </summary>
    /// <value>The status.</value>
    [Display(Name = "状态")]

    [DisplayName("状态")]
    public virtual BaseStatus Status { get; set; }
    /// <summary>
    /// 创建者姓名
    /// </summary>
    /// <value>The name of the create user.</value>
    [Display(Name = "创建者姓名")]

    [DisplayName("创建者姓名")]
    public virtual string? CreateUserName { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    /// <value>The create time.</value>
    [Display(Name = "创建时间")]

    [DisplayName("创建时间")]
    public virtual DateTime? CreateTime { get; set; }
    /// <summary>
    /// 创建者Id
    /// </summary>
    /// <value>The create by.</value>
    [Display(Name = "创建者Id")]

    [DisplayName("创建者Id")]
    public virtual long CreateBy { get; set; }
    /// <summary>
    /// 修改者姓名
    /// </summary>
    /// <value>The name of the modify user.</value>
    [Display(Name = "修改者姓名")]

    [DisplayName("修改者姓名")]
    public virtual string? ModifyUserName { get; set; }
    /// <summary>
    /// 修改者Id
    /// </summary>
    /// <value>The modify by.</value>
    [Display(Name = "修改者Id")]

    [DisplayName("修改者Id")]
    public virtual long ModifyBy { get; set; }
    /// <summary>
    /// 更新时间
    /// </summary>
    /// <value>The update time.</value>
    [Display(Name = "更新时间")]

    [DisplayName("更新时间")]
    public virtual DateTime? ModifyTime { get; set; }
    /// <summary>
    /// 软删除
    /// </summary>
    /// <value><c>true</c> if this instance is deleted; otherwise, <c>false</c>.</value>
    [Display(Name = "软删除")]

    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
    /// <summary>
    /// 病人姓名
    /// </summary>
    /// <value>The name of the patient.</value>
    [Display(Name = "病人姓名")]
    
    [DisplayName("病人姓名")]
    public virtual string Name { get; set; } = default!;
    /// <summary>
    /// 证件类型
    /// </summary>
    /// <value>The type of the card.</value>
    [Display(Name = "证件类型")]
    
    [DisplayName("证件类型")]
    public virtual CardType CardType { get; set; }
    /// <summary>
    /// 证件号码
    /// </summary>
    /// <value>The identifier card number.</value>
    [Display(Name = "证件号码")]
    
    [DisplayName("证件号码")]
    public virtual string IdCardNum { get; set; } = default!;
    /// <summary>
    /// 出生日期
    /// </summary>
    /// <value>The birth date.</value>
    [Display(Name = "出生日期")]
    
    [DisplayName("出生日期")]
    public virtual DateTime BirthDate { get; set; }
    /// <summary>
    /// 病人年龄
    /// </summary>
    /// <value>The age.</value>
    [Display(Name = "病人年龄")]
    
    [DisplayName("病人年龄")]
    public virtual string Age => BirthDate.ToAge();
    /// <summary>
    /// 病人性别
    /// </summary>
    /// <value>The gender.</value>
    [Display(Name = "病人性别")]
    
    [DisplayName("病人性别")]
    public virtual Gender Gender { get; set; }
    /// <summary>
    /// 邮箱
    /// </summary>
    /// <value>The email.</value>
    [Display(Name = "邮箱")]
    
    [DisplayName("邮箱")]
    public virtual string? Email { get; set; }
    /// <summary>
    /// 手机号码
    /// </summary>
    /// <value>The phone.</value>
    [Display(Name = "手机号码")]
    
    [DisplayName("手机号码")]
    public virtual string? Phone { get; set; }
    /// <summary>
    /// 家庭住址
    /// </summary>
    /// <value>The address.</value>
    [Display(Name = "家庭住址")]
    
    [DisplayName("家庭住址")]
    public virtual string? Address { get; set; }
    /// <summary>
    /// 工作单位
    /// </summary>
    /// <value>The name of the company.</value>
    [Display(Name = "工作单位")]
    
    [DisplayName("工作单位")]
    public virtual string? CompanyName { get; set; }
    /// <summary>
    /// 职级
    /// </summary>
    /// <value>The rank.</value>
    [Display(Name = "职级")]
    
    [DisplayName("职级")]
    public virtual string? Rank { get; set; }
    /// <summary>
    /// 在职状态
    /// </summary>
    /// <value>The status.</value>
    [Display(Name = "在职状态")]
    
    [DisplayName("在职状态")]
    public virtual EmploymentStatus EmploymentStatus { get; set; }
    /// <summary>
    /// 毕业院校
    /// </summary>
    /// <value>The college.</value>
    [Display(Name = "毕业院校")]
    
    [DisplayName("毕业院校")]
    public virtual string? College { get; set; }
    /// <summary>
    /// 紧急联系人
    /// </summary>
    /// <value>The emergency contact.</value>
    [Display(Name = "紧急联系人")]
    
    [DisplayName("紧急联系人")]
    public virtual string? EmergencyContact { get; set; }
    /// <summary>
    /// 紧急联系人电话
    /// </summary>
    /// <value>The emergency phone.</value>
    [Display(Name = "紧急联系人电话")]
    
    [DisplayName("紧急联系人电话")]
    public virtual string? EmergencyPhone { get; set; }
    /// <summary>
    /// 紧急联系人地址
    /// </summary>
    /// <value>The emergency address.</value>
    [Display(Name = "紧急联系人地址")]
    
    [DisplayName("紧急联系人地址")]
    public virtual string? EmergencyAddress { get; set; }
    /// <summary>
    /// 个人简介
    /// </summary>
    /// <value>The introduction.</value>
    [Display(Name = "个人简介")]
    
    [DisplayName("个人简介")]
    public virtual string? Introduction { get; set; }
    /// <summary>
    /// 文化程度
    /// </summary>
    /// <value>The degree</value>
    [Display(Name = "文化程度")]
    
    [DisplayName("文化程度")]
    public virtual CultureLevel CultureLevel { get; set; } = CultureLevel.NotLiterate;
    /// <summary>
    /// 政治面貌
    /// </summary>
    /// <value>The political status.</value>
    [Display(Name = "政治面貌")]
    
    [DisplayName("政治面貌")]
    public virtual PoliticalStatus PoliticalStatus { get; set; } = PoliticalStatus.NoParty;
}
