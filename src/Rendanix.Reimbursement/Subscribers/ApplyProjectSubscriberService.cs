/*
 * Receives reimbursement project messages over CAP and relays each one to the matching
 * IApplyProjectService method through the base class's ApplyAsync. CapSubscribe binds each handler
 * to its topic.
 */
using DotNetCore.CAP;
using Rendanix.Reimbursement.Service;

namespace Rendanix.Reimbursement.Subscriber;

/// <summary>
/// 报销项目信息订阅服务
/// </summary>
public class ApplyProjectSubscriberService(IServiceScopeFactory scopeFactory)
    : SubscriberService<IApplyProjectService>(scopeFactory), IApplyProjectSubscriberService
{
    /// <inheritdoc />
    [CapSubscribe(CapTopics.ApplyProjectSet)]
    public Task SetAsync(SetApplyProjectRequest request, CancellationToken cancellationToken = default)
    {
        // The request is passed on unchanged; the status, sync and delete handlers below follow
        // the same pattern.
        return ApplyAsync(service => service.SetAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.ApplyProjectSetStatus)]
    public Task SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default)
    {
        return ApplyAsync(service => service.SetStatusAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.ApplyProjectSync)]
    public Task SyncAsync(SyncRequest<SetApplyProjectRequest> request, CancellationToken cancellationToken = default)
    {
        return ApplyAsync(service => service.SyncAsync(request, cancellationToken));
    }

    /// <inheritdoc />
    [CapSubscribe(CapTopics.ApplyProjectDelete)]
    public Task DeleteAsync(KeyApplyProjectRequest request, CancellationToken cancellationToken = default)
    {
        return ApplyAsync(service => service.DeleteAsync(request, cancellationToken));
    }
}
