/*
 * Declares the asynchronous contract for working with cost reimbursement orders: paged and plain
 * queries, a single-record lookup, a general set operation, narrower setters for individual fields
 * and states, a sync, a delete and a refresh. Each member takes a request object or key plus an
 * optional cancellation token, and the mutating members report their outcome as a bool. Because
 * the interface extends Furion's ITransient marker, Furion's dependency injection can register
 * implementations with a transient lifetime. The Description and DisplayName attributes from
 * System.ComponentModel attach readable names to the interface and most members.
 */
using System.ComponentModel;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Reimbursement.Request;
using Rendanix.Reimbursement.Response;
using Rendanix.Service;
using Furion.DependencyInjection;
using JetBrains.Annotations;

namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 费用报销订单信息服务接口
/// </summary>
[Description("费用报销订单信息服务接口")]
public interface ICostApplyOrderService : IService, ITransient {
    /// <summary>
    /// 获取费用报销订单信息分页列表
    /// </summary>
    [DisplayName("获取费用报销订单信息分页列表")]
    Task<PageCostApplyOrderResponse> PageAsync([NotNull] PageCostApplyOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取费用报销订单信息列表
    /// </summary>
    [DisplayName("获取费用报销订单信息列表")]
    Task<IEnumerable<CostApplyOrderItemResponse>> GetListAsync([NotNull] ListCostApplyOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条费用报销订单信息对象实例
    /// </summary>
    [DisplayName("获取单条费用报销订单信息对象实例")]
    Task<CostApplyOrderResponse?> GetAsync([NotNull] KeyCostApplyOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单信息
    /// </summary>
    [DisplayName("设置费用报销订单信息")]
    Task<bool> SetAsync([NotNull] SetCostApplyOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单信息性别
    /// </summary>
    [DisplayName("设置费用报销订单信息性别")]
    Task<bool> SetGenderAsync([NotNull] SetGenderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单信息费用来源
    /// </summary>
    [DisplayName("设置费用报销订单信息费用来源")]
    Task<bool> SetCostsRootInAsync([NotNull] SetCostsRootInRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单信息报销单流程状态
    /// </summary>
    [DisplayName("设置费用报销订单信息报销单流程状态")]
    Task<bool> SetOrderStatusAsync([NotNull] ChangeOrderStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单信息启/禁用状态
    /// </summary>
    [DisplayName("设置费用报销订单信息启/禁用状态")]
    Task<bool> SetStatusAsync([NotNull] SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步费用报销订单信息
    /// </summary>
    [DisplayName("同步费用报销订单信息")]
    Task<bool> SyncAsync([NotNull] SyncRequest<SetCostApplyOrderRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除费用报销订单信息
    /// </summary>
    [DisplayName("删除费用报销订单信息")]
    Task<bool> DeleteAsync([NotNull] KeyCostApplyOrderRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// Unlike the other members, this one takes a bare long id instead of a request object and
    /// carries no DisplayName attribute. Like the other setters, it returns a bool.
    /// </summary>
    Task<bool> RefreshTwiceApplyCostAsync(long id, CancellationToken cancellationToken = default);
}
