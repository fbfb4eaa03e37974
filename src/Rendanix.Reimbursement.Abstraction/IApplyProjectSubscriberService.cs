using System.ComponentModel;
using Rendanix.Model.Request;
using Rendanix.Reimbursement.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;

namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 报销项目信息订阅服务接口
/// </summary>
[Description("报销项目信息订阅服务接口")]
public interface IApplyProjectSubscriberService : ICapSubscribe, ISingleton {
    /// <summary>
    /// 报销项目信息设置订阅服务
    /// </summary>
    Task SetAsync(SetApplyProjectRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 报销项目信息状态设置订阅服务
    /// </summary>
    Task SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 报销项目信息同步订阅服务
    /// </summary>
    Task SyncAsync(SyncRequest<SetApplyProjectRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 报销项目信息删除订阅服务
    /// </summary>
    Task DeleteAsync(KeyApplyProjectRequest request, CancellationToken cancellationToken = default);
}
