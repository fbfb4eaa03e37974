namespace Rendanix.Reimbursement.Subscriber;

/// <summary>
/// 订阅主题名称：reimbursement.{数据名称}.{操作名称}
/// </summary>
public static class CapTopics
{
    /// <summary>
    /// 报销项目信息设置订阅主题
    /// </summary>
    public const string ApplyProjectSet = "reimbursement.apply-project.set";

    /// <summary>
    /// 报销项目信息状态设置订阅主题
    /// </summary>
    public const string ApplyProjectSetStatus = "reimbursement.apply-project.set-status";

    /// <summary>
    /// 报销项目信息同步订阅主题
    /// </summary>
    public const string ApplyProjectSync = "reimbursement.apply-project.sync";

    /// <summary>
    /// 报销项目信息删除订阅主题
    /// </summary>
    public const string ApplyProjectDelete = "reimbursement.apply-project.delete";

    /// <summary>
    /// 报销对象信息设置订阅主题
    /// </summary>
    public const string ApplyUserSet = "reimbursement.apply-user.set";

    /// <summary>
    /// 报销对象信息关注级别设置订阅主题
    /// </summary>
    public const string ApplyUserSetConcernLevel = "reimbursement.apply-user.set-concern-level";

    /// <summary>
    /// 报销对象信息状态设置订阅主题
    /// </summary>
    public const string ApplyUserSetStatus = "reimbursement.apply-user.set-status";

    /// <summary>
    /// 报销对象信息同步订阅主题
    /// </summary>
    public const string ApplyUserSync = "reimbursement.apply-user.sync";

    /// <summary>
    /// 报销对象信息删除订阅主题
    /// </summary>
    public const string ApplyUserDelete = "reimbursement.apply-user.delete";

    /// <summary>
    /// 费用报销订单信息设置订阅主题
    /// </summary>
    public const string CostApplyOrderSet = "reimbursement.cost-apply-order.set";

    /// <summary>
    /// 费用报销订单信息性别设置订阅主题
    /// </summary>
    public const string CostApplyOrderSetGender = "reimbursement.cost-apply-order.set-gender";

    /// <summary>
    /// 费用报销订单信息费用来源设置订阅主题
    /// </summary>
    public const string CostApplyOrderSetCostsRootIn = "reimbursement.cost-apply-order.set-costs-root-in";

    /// <summary>
    /// 费用报销订单信息报销单流程状态设置订阅主题
    /// </summary>
    public const string CostApplyOrderSetOrderStatus = "reimbursement.cost-apply-order.set-order-status";

    /// <summary>
    /// 费用报销订单信息重新计算二次报销费用订阅主题
    /// </summary>
    public const string CostApplyOrderRefreshTwiceApplyCost = "reimbursement.cost-apply-order.refresh-twice-apply-cost";

    /// <summary>
    /// 费用报销订单信息状态设置订阅主题
    /// </summary>
    public const string CostApplyOrderSetStatus = "reimbursement.cost-apply-order.set-status";

    /// <summary>
    /// 费用报销订单信息同步订阅主题
    /// </summary>
    public const string CostApplyOrderSync = "reimbursement.cost-apply-order.sync";

    /// <summary>
    /// 费用报销订单信息删除订阅主题
    /// </summary>
    public const string CostApplyOrderDelete = "reimbursement.cost-apply-order.delete";

    /// <summary>
    /// 费用报销订单费用明细信息设置订阅主题
    /// </summary>
    public const string CostApplyOrderDetailSet = "reimbursement.cost-apply-order-detail.set";

    /// <summary>
    /// 费用报销订单费用明细信息医保类型设置订阅主题
    /// </summary>
    public const string CostApplyOrderDetailSetMedicareType = "reimbursement.cost-apply-order-detail.set-medicare-type";

    /// <summary>
    /// 费用报销订单费用明细信息费用来源设置订阅主题
    /// </summary>
    public const string CostApplyOrderDetailSetCostsRootIn = "reimbursement.cost-apply-order-detail.set-costs-root-in";

    /// <summary>
    /// 费用报销订单费用明细信息项目二次报销比例设置订阅主题
    /// </summary>
    public const string CostApplyOrderDetailSetTwiceRatio = "reimbursement.cost-apply-order-detail.set-twice-ratio";

    /// <summary>
    /// 费用报销订单费用明细信息状态设置订阅主题
    /// </summary>
    public const string CostApplyOrderDetailSetStatus = "reimbursement.cost-apply-order-detail.set-status";

    /// <summary>
    /// 费用报销订单费用明细信息同步订阅主题
    /// </summary>
    public const string CostApplyOrderDetailSync = "reimbursement.cost-apply-order-detail.sync";

    /// <summary>
    /// 费用报销订单费用明细信息删除订阅主题
    /// </summary>
    public const string CostApplyOrderDetailDelete = "reimbursement.cost-apply-order-detail.delete";

    /// <summary>
    /// 费用报销订单状态更改日志记录信息设置订阅主题
    /// </summary>
    public const string CostApplyOrderStatusLogSet = "reimbursement.cost-apply-order-status-log.set";

    /// <summary>
    /// 费用报销订单状态更改日志记录信息报销单流程状态变化前状态设置订阅主题
    /// </summary>
    public const string CostApplyOrderStatusLogSetBeforOrderStatus = "reimbursement.cost-apply-order-status-log.set-befor-order-status";

    /// <summary>
    /// 费用报销订单状态更改日志记录信息报销单流程状态设置订阅主题
    /// </summary>
    public const string CostApplyOrderStatusLogSetOrderStatus = "reimbursement.cost-apply-order-status-log.set-order-status";

    /// <summary>
    /// 费用报销订单状态更改日志记录信息状态设置订阅主题
    /// </summary>
    public const string CostApplyOrderStatusLogSetStatus = "reimbursement.cost-apply-order-status-log.set-status";

    /// <summary>
    /// 费用报销订单状态更改日志记录信息同步订阅主题
    /// </summary>
    public const string CostApplyOrderStatusLogSync = "reimbursement.cost-apply-order-status-log.sync";

    /// <summary>
    /// 费用报销订单状态更改日志记录信息删除订阅主题
    /// </summary>
    public const string CostApplyOrderStatusLogDelete = "reimbursement.cost-apply-order-status-log.delete";
}
