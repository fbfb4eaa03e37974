/*
 * Declares the asynchronous client contract for the log of status changes on expense reimbursement
 * orders. Besides the shared page, list, fetch, status, sync and delete members, it has two
 * setters: SetBeforOrderStatusAsync for the status before a change and SetOrderStatusAsync for the
 * current status. Both take the same SetOrderStatusRequest, so the method called, not the request,
 * selects which status is set. Reads return CostApplyOrderStatusLogItemResponse items, or one
 * CostApplyOrderStatusLogResponse for a KeyCostApplyOrderStatusLogRequest, the key DeleteAsync
 * also uses. Writes return bool.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Reimbursement.Request;
using Rendanix.Reimbursement.Response;
using Rendanix.Service;


namespace Rendanix.Reimbursement.Client
{
    /// <summary>
    /// 费用报销订单状态更改日志记录信息访问客户端类
    /// </summary>
    [Description("费用报销订单状态更改日志记录信息访问客户端类")]
    public interface ICostApplyOrderStatusLogClient : ISetClient<SetCostApplyOrderStatusLogRequest>
    {
        /// <summary>
        /// 获取费用报销订单状态更改日志记录信息分页列表
        /// </summary>
        /// <param name="request">费用报销订单状态更改日志记录信息分页查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>分页列表费用报销订单状态更改日志记录信息响应项集合</returns>
        [DisplayName("获取费用报销订单状态更改日志记录信息分页列表")]
        Task<IPagedList<CostApplyOrderStatusLogItemResponse>> PageAsync(PageCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 获取费用报销订单状态更改日志记录信息列表
        /// </summary>
        [DisplayName("获取费用报销订单状态更改日志记录信息列表")]
        Task<IEnumerable<CostApplyOrderStatusLogItemResponse>> GetListAsync(ListCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 获取单条费用报销订单状态更改日志记录信息对象实例
        /// </summary>
        /// <param name="request">主键查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>费用报销订单状态更改日志记录信息响应类</returns>
        [DisplayName("获取单条费用报销订单状态更改日志记录信息对象实例")]
        Task<CostApplyOrderStatusLogResponse> GetAsync(KeyCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置费用报销订单状态更改日志记录信息报销单流程状态变化前状态
        /// </summary>
        /// <param name="request">报销单流程状态变化前状态设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置费用报销订单状态更改日志记录信息报销单流程状态变化前状态")]
        Task<bool> SetBeforOrderStatusAsync(SetOrderStatusRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置费用报销订单状态更改日志记录信息报销单流程状态
        /// </summary>
        /// <param name="request">报销单流程状态设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置费用报销订单状态更改日志记录信息报销单流程状态")]
        Task<bool> SetOrderStatusAsync(SetOrderStatusRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置费用报销订单状态更改日志记录信息启/禁用状态
        /// </summary>
        /// <param name="request">状态设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置费用报销订单状态更改日志记录信息启/禁用状态")]
        Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes a SyncRequest over SetCostApplyOrderStatusLogRequest, the same type the ISetClient
        /// base is closed over, so log entries share one payload shape between sync and set. As
        /// with the other writers, only a bool comes back, and like the other sync members it has
        /// no DisplayName attribute.
        /// </summary>
        Task<bool> SyncAsync(SyncRequest<SetCostApplyOrderStatusLogRequest> request, CancellationToken cancellationToken = default);



        /// <summary>
        /// 删除费用报销订单状态更改日志记录信息
        /// </summary>
        /// <param name="request">主键查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("删除费用报销订单状态更改日志记录信息")]
        Task<bool> DeleteAsync(KeyCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default);
    }
}
