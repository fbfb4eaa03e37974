using System.ComponentModel;
using Rendanix.Model.Request;
using Rendanix.Reimbursement.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;

namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 费用报销订单状态更改日志记录信息订阅服务接口
/// </summary>
[Description("费用报销订单状态更改日志记录信息订阅服务接口")]
public interface ICostApplyOrderStatusLogSubscriberService : ICapSubscribe, ISingleton {
    /// <summary>
    /// 费用报销订单状态更改日志记录信息设置订阅服务
    /// </summary>
    Task SetAsync(SetCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单状态更改日志记录信息报销单流程状态变化前状态设置订阅服务
    /// </summary>
    Task SetBeforOrderStatusAsync(SetOrderStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单状态更改日志记录信息报销单流程状态设置订阅服务
    /// </summary>
    Task SetOrderStatusAsync(SetOrderStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单状态更改日志记录信息状态设置订阅服务
    /// </summary>
    Task SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单状态更改日志记录信息同步订阅服务
    /// </summary>
    Task SyncAsync(SyncRequest<SetCostApplyOrderStatusLogRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单状态更改日志记录信息删除订阅服务
    /// </summary>
    Task DeleteAsync(KeyCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default);
}
