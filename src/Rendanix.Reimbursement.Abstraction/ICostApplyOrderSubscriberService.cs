using System.ComponentModel;
using Rendanix.Model.Request;
using Rendanix.Reimbursement.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;

namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 费用报销订单信息订阅服务接口
/// </summary>
[Description("费用报销订单信息订阅服务接口")]
public interface ICostApplyOrderSubscriberService : ICapSubscribe, ISingleton {
    /// <summary>
    /// 费用报销订单信息设置订阅服务
    /// </summary>
    Task SetAsync(SetCostApplyOrderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单信息性别设置订阅服务
    /// </summary>
    Task SetGenderAsync(SetGenderRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单信息费用来源设置订阅服务
    /// </summary>
    Task SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单信息报销单流程状态设置订阅服务
    /// </summary>
    Task SetOrderStatusAsync(ChangeOrderStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单信息重新计算二次报销费用订阅服务
    /// </summary>
    Task RefreshTwiceApplyCostAsync(long id, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单信息状态设置订阅服务
    /// </summary>
    Task SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单信息同步订阅服务
    /// </summary>
    Task SyncAsync(SyncRequest<SetCostApplyOrderRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单信息删除订阅服务
    /// </summary>
    Task DeleteAsync(KeyCostApplyOrderRequest request, CancellationToken cancellationToken = default);
}
