using System.ComponentModel;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Reimbursement.Request;
using Rendanix.Reimbursement.Response;
using Rendanix.Service;
using Furion.DependencyInjection;
using JetBrains.Annotations;

namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 费用报销订单状态更改日志记录信息服务接口
/// </summary>
[Description("费用报销订单状态更改日志记录信息服务接口")]
public interface ICostApplyOrderStatusLogService : IService, ITransient {
    /// <summary>
    /// 获取费用报销订单状态更改日志记录信息分页列表
    /// </summary>
    [DisplayName("获取费用报销订单状态更改日志记录信息分页列表")]
    Task<IPagedList<CostApplyOrderStatusLogItemResponse>> PageAsync([NotNull] PageCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取费用报销订单状态更改日志记录信息列表
    /// </summary>
    [DisplayName("获取费用报销订单状态更改日志记录信息列表")]
    Task<IEnumerable<CostApplyOrderStatusLogItemResponse>> GetListAsync([NotNull] ListCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条费用报销订单状态更改日志记录信息对象实例
    /// </summary>
    [DisplayName("获取单条费用报销订单状态更改日志记录信息对象实例")]
    Task<CostApplyOrderStatusLogResponse?> GetAsync([NotNull] KeyCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单状态更改日志记录信息
    /// </summary>
    [DisplayName("设置费用报销订单状态更改日志记录信息")]
    Task<bool> SetAsync([NotNull] SetCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单状态更改日志记录信息报销单流程状态变化前状态
    /// </summary>
    [DisplayName("设置费用报销订单状态更改日志记录信息报销单流程状态变化前状态")]
    Task<bool> SetBeforOrderStatusAsync([NotNull] SetOrderStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单状态更改日志记录信息报销单流程状态
    /// </summary>
    [DisplayName("设置费用报销订单状态更改日志记录信息报销单流程状态")]
    Task<bool> SetOrderStatusAsync([NotNull] SetOrderStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单状态更改日志记录信息启/禁用状态
    /// </summary>
    [DisplayName("设置费用报销订单状态更改日志记录信息启/禁用状态")]
    Task<bool> SetStatusAsync([NotNull] SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步费用报销订单状态更改日志记录信息
    /// </summary>
    [DisplayName("同步费用报销订单状态更改日志记录信息")]
    Task<bool> SyncAsync([NotNull] SyncRequest<SetCostApplyOrderStatusLogRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除费用报销订单状态更改日志记录信息
    /// </summary>
    [DisplayName("删除费用报销订单状态更改日志记录信息")]
    Task<bool> DeleteAsync([NotNull] KeyCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default);
}
