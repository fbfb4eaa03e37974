namespace Rendanix.Reimbursement.Entities;

/// <summary>
/// 费用报销订单状态更改日志记录信息
/// </summary>
public class CostApplyOrderStatusLog : BaseEntity
{
    /// <summary>
    /// 租户Id
    /// </summary>
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 费用报销订单Id
    /// </summary>
    public virtual long CostOrderId { get; set; }

    /// <summary>
    /// 变化前状态值
    /// </summary>
    public virtual OrderStatus BeforOrderStatus { get; set; }

    /// <summary>
    /// 当前状态值
    /// </summary>
    public virtual OrderStatus OrderStatus { get; set; }

    /// <summary>
    /// 审核人员账号
    /// </summary>
    public virtual string? AudioAccount { get; set; }

    /// <summary>
    /// 审核人员真实姓名
    /// </summary>
    public virtual string? AudioName { get; set; }

    /// <summary>
    /// 审核时间
    /// </summary>
    public virtual DateTime AudioDate { get; set; }

    /// <summary>
    /// 审核意见
    /// </summary>
    public virtual string? AuditOpinion { get; set; }
}
