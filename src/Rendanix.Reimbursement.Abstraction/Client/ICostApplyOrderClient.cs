/*
 * Declares the asynchronous client contract for expense reimbursement orders. It is the only
 * client in this set whose paged query returns a dedicated PageCostApplyOrderResponse instead of
 * an IPagedList. Beyond the shared list, fetch, status, sync and delete members, it adds setters
 * for gender, cost source and workflow status. The workflow setter takes ChangeOrderStatusRequest
 * rather than the SetOrderStatusRequest the status-log client uses. RefreshTwiceApplyCostAsync is
 * the one member here that takes a raw long id instead of a request object, and every method
 * accepts an optional CancellationToken.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using Rendanix.Model.Request;
using Rendanix.Reimbursement.Request;
using Rendanix.Reimbursement.Response;
using Rendanix.Service;


namespace Rendanix.Reimbursement.Client
{
    /// <summary>
    /// 费用报销订单信息访问客户端类
    /// </summary>
    [Description("费用报销订单信息访问客户端类")]
    public interface ICostApplyOrderClient : ISetClient<SetCostApplyOrderRequest>
    {
        /// <summary>
        /// 获取费用报销订单信息分页列表
        /// </summary>
        /// <param name="request">费用报销订单信息分页查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>分页列表费用报销订单信息响应项集合</returns>
        [DisplayName("获取费用报销订单信息分页列表")]
        Task<PageCostApplyOrderResponse> PageAsync(PageCostApplyOrderRequest request, CancellationToken cancellationToken = default);



        /// <summary>
        /// Returns CostApplyOrderItemResponse items, whereas the paged query returns
        /// PageCostApplyOrderResponse and GetAsync returns CostApplyOrderResponse, so callers
        /// handle three distinct result types for the same orders. Its filter comes from its own
        /// ListCostApplyOrderRequest type, separate from PageCostApplyOrderRequest.
        /// </summary>
        [DisplayName("获取费用报销订单信息列表")]
        Task<IEnumerable<CostApplyOrderItemResponse>> GetListAsync(ListCostApplyOrderRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 获取单条费用报销订单信息对象实例
        /// </summary>
        /// <param name="request">主键查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>费用报销订单信息响应类</returns>
        [DisplayName("获取单条费用报销订单信息对象实例")]
        Task<CostApplyOrderResponse> GetAsync(KeyCostApplyOrderRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置费用报销订单信息性别
        /// </summary>
        /// <param name="request">性别设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置费用报销订单信息性别")]
        Task<bool> SetGenderAsync(SetGenderRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置费用报销订单信息费用来源
        /// </summary>
        /// <param name="request">费用来源设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置费用报销订单信息费用来源")]
        Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置费用报销订单信息报销单流程状态
        /// </summary>
        /// <param name="request">报销单流程状态设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置费用报销订单信息报销单流程状态")]
        Task<bool> SetOrderStatusAsync(ChangeOrderStatusRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置费用报销订单信息启/禁用状态
        /// </summary>
        /// <param name="request">状态设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置费用报销订单信息启/禁用状态")]
        Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Wraps SetCostApplyOrderRequest, the type the ISetClient base is closed over, in a
        /// SyncRequest, so sync and set share one order payload shape. Success comes back only as a
        /// bool, with no per-order detail.
        /// </summary>
        Task<bool> SyncAsync(SyncRequest<SetCostApplyOrderRequest> request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 删除费用报销订单信息
        /// </summary>
        /// <param name="request">主键查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("删除费用报销订单信息")]
        Task<bool> DeleteAsync(KeyCostApplyOrderRequest request, CancellationToken cancellationToken = default);


        /// <summary>
        /// 设置二次报销比例
        /// </summary>
        /// <param name="id">需要设置的订单ID</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        Task<bool> RefreshTwiceApplyCostAsync(long id, CancellationToken cancellationToken = default);
    }
}
