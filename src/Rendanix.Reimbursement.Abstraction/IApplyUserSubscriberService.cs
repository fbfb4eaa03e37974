using System.ComponentModel;
using Rendanix.Model.Request;
using Rendanix.Reimbursement.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;

namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 报销对象信息订阅服务接口
/// </summary>
[Description("报销对象信息订阅服务接口")]
public interface IApplyUserSubscriberService : ICapSubscribe, ISingleton {
    /// <summary>
    /// 报销对象信息设置订阅服务
    /// </summary>
    Task SetAsync(SetApplyUserRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 报销对象信息关注级别设置订阅服务
    /// </summary>
    Task SetConcernLevelAsync(SetConcernLevelRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 报销对象信息状态设置订阅服务
    /// </summary>
    Task SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 报销对象信息同步订阅服务
    /// </summary>
    Task SyncAsync(SyncRequest<SetApplyUserRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 报销对象信息删除订阅服务
    /// </summary>
    Task DeleteAsync(KeyApplyUserRequest request, CancellationToken cancellationToken = default);
}
