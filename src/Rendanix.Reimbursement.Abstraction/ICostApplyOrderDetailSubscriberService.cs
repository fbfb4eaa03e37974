using System.ComponentModel;
using Rendanix.Model.Request;
using Rendanix.Reimbursement.Request;
using DotNetCore.CAP;
using Furion.DependencyInjection;

namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 费用报销订单费用明细信息订阅服务接口
/// </summary>
[Description("费用报销订单费用明细信息订阅服务接口")]
public interface ICostApplyOrderDetailSubscriberService : ICapSubscribe, ISingleton {
    /// <summary>
    /// 费用报销订单费用明细信息设置订阅服务
    /// </summary>
    Task SetAsync(SetCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单费用明细信息医保类型设置订阅服务
    /// </summary>
    Task SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单费用明细信息费用来源设置订阅服务
    /// </summary>
    Task SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单项目二次报销比例设置订阅服务
    /// </summary>
    Task SetTwiceRatioAsync(SetTwiceRatioRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单费用明细信息状态设置订阅服务
    /// </summary>
    Task SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单费用明细信息同步订阅服务
    /// </summary>
    Task SyncAsync(SyncRequest<SetCostApplyOrderDetailRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 费用报销订单费用明细信息删除订阅服务
    /// </summary>
    Task DeleteAsync(KeyCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default);
}
