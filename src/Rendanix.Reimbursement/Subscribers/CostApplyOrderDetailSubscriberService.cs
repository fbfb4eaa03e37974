/*
 * Takes CAP messages on the CostApplyOrderDetail topics and forwards each one, with its token, to
 * ICostApplyOrderDetailService through ApplyAsync. Each message therefore gets its own scope and
 * scoped instances. Seven topics map one to one onto seven service methods of the same name and
 * argument, and each method returns the service's task unchanged.
 */
using DotNetCore.CAP;
using Rendanix.Reimbursement.Service;

namespace Rendanix.Reimbursement.Subscriber;

/// <summary>
/// 费用报销订单费用明细信息订阅服务
/// </summary>
public class CostApplyOrderDetailSubscriberService(IServiceScopeFactory scopeFactory)
    : SubscriberService<ICostApplyOrderDetailService>(scopeFactory), ICostApplyOrderDetailSubscriberService
{
    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderDetailSet)]
    public Task SetAsync(SetCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default)
    {
        return ApplyAsync(service => service.SetAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderDetailSetMedicareType)]
    public Task SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default)
    {
        // The medicare type, costs-root-in and twice-ratio updates each take a request type of
        // their own rather than the full SetCostApplyOrderDetailRequest.
        return ApplyAsync(service => service.SetMedicareTypeAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderDetailSetCostsRootIn)]
    public Task SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default)
    {
        // SetCostsRootInRequest is also the body of the order subscriber's
        // CostApplyOrderSetCostsRootIn topic, so a change to that type reaches both topics.
        return ApplyAsync(service => service.SetCostsRootInAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderDetailSetTwiceRatio)]
    public Task SetTwiceRatioAsync(SetTwiceRatioRequest request, CancellationToken cancellationToken = default)
    {
        return ApplyAsync(service => service.SetTwiceRatioAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderDetailSetStatus)]
    public Task SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default)
    {
        // The same SetStatusRequest type serves the status topic of every subscriber here.
        return ApplyAsync(service => service.SetStatusAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderDetailSync)]
    public Task SyncAsync(SyncRequest<SetCostApplyOrderDetailRequest> request, CancellationToken cancellationToken = default)
    {
        // Sync wraps the Set topic's request type in SyncRequest, so a change to
        // SetCostApplyOrderDetailRequest alters both messages.
        return ApplyAsync(service => service.SyncAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderDetailDelete)]
    public Task DeleteAsync(KeyCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default)
    {
        // Delete carries only a key request, not the full record.
        return ApplyAsync(service => service.DeleteAsync(request, cancellationToken));
    }
}
