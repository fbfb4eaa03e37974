/*
 * Takes CAP messages on the CostApplyOrderStatusLog topics and forwards each one, with its token,
 * to ICostApplyOrderStatusLogService through ApplyAsync, in a scope made for that message. Each of
 * the six methods maps its topic onto the service method of the same name and returns that task
 * unchanged.
 */
using DotNetCore.CAP;
using Rendanix.Reimbursement.Service;

namespace Rendanix.Reimbursement.Subscriber;

/// <summary>
/// 费用报销订单状态更改日志记录信息订阅服务
/// </summary>
public class CostApplyOrderStatusLogSubscriberService(IServiceScopeFactory scopeFactory)
    : SubscriberService<ICostApplyOrderStatusLogService>(scopeFactory), ICostApplyOrderStatusLogSubscriberService
{
    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderStatusLogSet)]
    public Task SetAsync(SetCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default)
    {
        return ApplyAsync(service => service.SetAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderStatusLogSetBeforOrderStatus)]
    public Task SetBeforOrderStatusAsync(SetOrderStatusRequest request, CancellationToken cancellationToken = default)
    {
        // This topic and the SetOrderStatus topic take the same SetOrderStatusRequest type, and
        // they differ only in which service method receives it.
        return ApplyAsync(service => service.SetBeforOrderStatusAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderStatusLogSetOrderStatus)]
    public Task SetOrderStatusAsync(SetOrderStatusRequest request, CancellationToken cancellationToken = default)
    {
        // SetOrderStatusRequest is a different type from the ChangeOrderStatusRequest that the
        // order subscriber's order-status topic takes.
        return ApplyAsync(service => service.SetOrderStatusAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderStatusLogSetStatus)]
    public Task SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default)
    {
        // SetStatusRequest is shared with the status topics of the other subscribers here.
        return ApplyAsync(service => service.SetStatusAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderStatusLogSync)]
    public Task SyncAsync(SyncRequest<SetCostApplyOrderStatusLogRequest> request, CancellationToken cancellationToken = default)
    {
        // The sync body is the Set topic's request type wrapped in SyncRequest.
        return ApplyAsync(service => service.SyncAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.CostApplyOrderStatusLogDelete)]
    public Task DeleteAsync(KeyCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default)
    {
        // Delete carries only a key request.
        return ApplyAsync(service => service.DeleteAsync(request, cancellationToken));
    }
}
