/*
 * Takes CAP messages on the CostApplyOrder topics and forwards each one, with its token, to
 * ICostApplyOrderService through ApplyAsync, so each message is handled by a service resolved in
 * its own scope. The eight methods map one to one onto service methods of the same name and
 * argument and return the service's task unchanged, so a failure in the service comes back to CAP
 * from here.
 */
using DotNetCore.CAP;
using Rendanix.Reimbursement.Service;

namespace Rendanix.Reimbursement.Subscriber;

/// <summary>
/// 费用报销订单信息订阅服务
/// </summary>
public class CostApplyOrderSubscriberService(IServiceScopeFactory scopeFactory)
    : SubscriberService<ICostApplyOrderService>(scopeFactory), ICostApplyOrderSubscriberService
{
    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderSet)]
    public Task SetAsync(SetCostApplyOrderRequest request, CancellationToken cancellationToken = default)
    {
        return ApplyAsync(service => service.SetAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderSetGender)]
    public Task SetGenderAsync(SetGenderRequest request, CancellationToken cancellationToken = default)
    {
        // Gender is changed through its own SetGenderRequest rather than the full
        // SetCostApplyOrderRequest.
        return ApplyAsync(service => service.SetGenderAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderSetCostsRootIn)]
    public Task SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default)
    {
        // SetCostsRootInRequest is the same type the detail subscriber's costs-root-in topic
        // takes.
        return ApplyAsync(service => service.SetCostsRootInAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderSetOrderStatus)]
    public Task SetOrderStatusAsync(ChangeOrderStatusRequest request, CancellationToken cancellationToken = default)
    {
        // The order-status topic here takes ChangeOrderStatusRequest, not the
        // SetOrderStatusRequest used by the status log topics.
        return ApplyAsync(service => service.SetOrderStatusAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderRefreshTwiceApplyCost)]
    public Task RefreshTwiceApplyCostAsync(long id, CancellationToken cancellationToken = default)
    {
        // The message body for this topic is a bare long id, not a request object, so publishers
        // must send just the number.
        return ApplyAsync(service => service.RefreshTwiceApplyCostAsync(id, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderSetStatus)]
    public Task SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default)
    {
        // SetStatusRequest is shared with the status topics of the other subscribers here.
        return ApplyAsync(service => service.SetStatusAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderSync)]
    public Task SyncAsync(SyncRequest<SetCostApplyOrderRequest> request, CancellationToken cancellationToken = default)
    {
        // The sync body is SetCostApplyOrderRequest wrapped in SyncRequest.
        return ApplyAsync(service => service.SyncAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderDelete)]
    public Task DeleteAsync(KeyCostApplyOrderRequest request, CancellationToken cancellationToken = default)
    {
        // Delete carries only a key request.
        return ApplyAsync(service => service.DeleteAsync(request, cancellationToken));
    }
}
