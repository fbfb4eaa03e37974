/*
 * Takes CAP messages on the ApplyUser topics and passes each one to IApplyUserService. Each method
 * is bound by CapSubscribe to one CapTopics constant and forwards its request and token through
 * the base ApplyAsync, which resolves the service in a scope made for that message alone. The
 * service's own task is returned, so an exception it throws reaches CAP from this method.
 */
using DotNetCore.CAP;
using Rendanix.Reimbursement.Service;

namespace Rendanix.Reimbursement.Subscriber;

/// <summary>
/// 报销对象信息订阅服务
/// </summary>
public class ApplyUserSubscriberService(IServiceScopeFactory scopeFactory)
    : SubscriberService<IApplyUserService>(scopeFactory), IApplyUserSubscriberService
{
    /// <inheritdoc />
    [CapSubscribe(CapTopics.ApplyUserSet)]
    public Task SetAsync(SetApplyUserRequest request, CancellationToken cancellationToken = default)
    {
        return ApplyAsync(service => service.SetAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.ApplyUserSetConcernLevel)]
    public Task SetConcernLevelAsync(SetConcernLevelRequest request, CancellationToken cancellationToken = default)
    {
        return ApplyAsync(service => service.SetConcernLevelAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.ApplyUserSetStatus)]
    public Task SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default)
    {
        // SetStatusRequest is the type the status topic of every subscriber here takes, so a
        // change to it alters all of them.
        return ApplyAsync(service => service.SetStatusAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.ApplyUserSync)]
    public Task SyncAsync(SyncRequest<SetApplyUserRequest> request, CancellationToken cancellationToken = default)
    {
        // The sync message is SetApplyUserRequest, the Set topic's type, wrapped in SyncRequest.
        return ApplyAsync(service => service.SyncAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.ApplyUserDelete)]
    public Task DeleteAsync(KeyApplyUserRequest request, CancellationToken cancellationToken = default)
    {
        return ApplyAsync(service => service.DeleteAsync(request, cancellationToken));
    }
}
