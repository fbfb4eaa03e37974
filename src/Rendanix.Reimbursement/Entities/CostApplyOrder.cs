namespace Rendanix.Reimbursement.Entities;

/// <summary>
/// 费用报销订单信息
/// </summary>
public class CostApplyOrder : BaseEntity
{
    /// <summary>
    /// 租户Id
    /// </summary>
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 报销对象Id
    /// </summary>
    public virtual long ApplyUserId { get; set; }

    /// <summary>
    /// 费用报销订单编号
    /// </summary>
    public virtual string OrderCode { get; set; } = string.Empty;

    /// <summary>
    /// 住院病人或门诊病人数据ID
    /// </summary>
    public virtual long PatientId { get; set; }

    /// <summary>
    /// 病人姓名
    /// </summary>
    public virtual string? PatientName { get; set; }

    /// <summary>
    /// 床位名称
    /// </summary>
    public virtual string? BedName { get; set; }

    /// <summary>
    /// 病人年龄
    /// </summary>
    public virtual string? Age { get; set; }

    /// <summary>
    /// 出生日期
    /// </summary>
    public virtual DateTime BirthDate { get; set; }

    /// <summary>
    /// 病人性别
    /// </summary>
    public virtual Gender Gender { get; set; }

    /// <summary>
    /// 诊断结果
    /// </summary>
    public virtual string? Diagenose { get; set; }

    /// <summary>
    /// 办理入院时间
    /// </summary>
    public virtual DateTime InHospatilDate { get; set; }

    /// <summary>
    /// 出院时间
    /// </summary>
    public virtual DateTime OutHospatilDate { get; set; }

    /// <summary>
    /// 报销对象所属机构ID
    /// </summary>
    public virtual long OrgId { get; set; }

    /// <summary>
    /// 就诊/住院科室名称
    /// </summary>
    public virtual string? OrgName { get; set; }

    /// <summary>
    /// 费用来源
    /// </summary>
    public virtual CostsRootIn CostsRootIn { get; set; }

    /// <summary>
    /// 业务流水号
    /// </summary>
    public virtual string? BusinessNo { get; set; }

    /// <summary>
    /// 医疗机构类型
    /// </summary>
    public virtual string? MedicalInstitutionsType { get; set; }

    /// <summary>
    /// 医疗机构名称
    /// </summary>
    public virtual string? MedicalInstitutionsName { get; set; }

    /// <summary>
    /// 医疗保险类型
    /// </summary>
    public virtual string? MedicalInsuranceType { get; set; }

    /// <summary>
    /// 总金额
    /// </summary>
    public virtual decimal TotalMoney { get; set; }

    /// <summary>
    /// 统筹基金支付金额
    /// </summary>
    public virtual decimal ConsolidatedFundPay { get; set; }

    /// <summary>
    /// 其他支付金额
    /// </summary>
    public virtual decimal OtherPay { get; set; }

    /// <summary>
    /// 个人现金支付金额
    /// </summary>
    public virtual decimal OneSelfCashPay { get; set; }

    /// <summary>
    /// 个人自费金额
    /// </summary>
    public virtual decimal OneSelfPay { get; set; }

    /// <summary>
    /// 复核人
    /// </summary>
    public virtual string? Reviewer { get; set; }

    /// <summary>
    /// 收款人
    /// </summary>
    public virtual string? Payee { get; set; }

    /// <summary>
    /// 结算时间
    /// </summary>
    public virtual DateTime CutoffTime { get; set; }

    /// <summary>
    /// 二次报销费用
    /// </summary>
    public virtual decimal TwiceApplyCost { get; set; }

    /// <summary>
    /// 报销订单创建时间
    /// </summary>
    public virtual DateTime ApplyCreateDate { get; set; }

    /// <summary>
    /// 报销时间
    /// </summary>
    public virtual DateTime ApplyDate { get; set; }

    /// <summary>
    /// 流程状态
    /// </summary>
    public virtual OrderStatus OrderStatus { get; set; }

    /// <summary>
    /// 变化前流程状态
    /// </summary>
    public virtual OrderStatus BeforOrderStatus { get; set; }

    /// <summary>
    /// 审核意见
    /// </summary>
    public virtual string? AuditOpinion { get; set; }

    /// <summary>
    /// 申请时间
    /// </summary>
    public virtual DateTime? ApplyingTime { get; set; }

    /// <summary>
    /// 申请人
    /// </summary>
    public virtual string? ApplyingName { get; set; }

    /// <summary>
    /// 审核通过时间
    /// </summary>
    public virtual DateTime? AudioTime { get; set; }

    /// <summary>
    /// 审核通过人
    /// </summary>
    public virtual string? AudioName { get; set; }
}
