/*
 * Declares the asynchronous client contract for the cost line items of an expense reimbursement
 * order. Alongside the shared page, list, fetch, status, sync and delete members, it exposes three
 * field setters: medicare type, cost source and the per-item secondary reimbursement ratio.
 * SetCostsRootInAsync takes the same SetCostsRootInRequest type as the order client's setter, so
 * one request shape serves both the order and the line-item level. Reads return
 * CostApplyOrderDetailItemResponse items, or one CostApplyOrderDetailResponse for a
 * KeyCostApplyOrderDetailRequest, which DeleteAsync also takes. Writes return bool, and every
 * method accepts an optional CancellationToken.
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
    /// 费用报销订单费用明细信息访问客户端类
    /// </summary>
    [Description("费用报销订单费用明细信息访问客户端类")]
    public interface ICostApplyOrderDetailClient : ISetClient<SetCostApplyOrderDetailRequest>
    {
        /// <summary>
        /// 获取费用报销订单费用明细信息分页列表
        /// </summary>
        /// <param name="request">费用报销订单费用明细信息分页查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>分页列表费用报销订单费用明细信息响应项集合</returns>
        [DisplayName("获取费用报销订单费用明细信息分页列表")]
        Task<IPagedList<CostApplyOrderDetailItemResponse>> PageAsync(PageCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 获取费用报销订单费用明细信息列表
        /// </summary>
        [DisplayName("获取费用报销订单费用明细信息列表")]
        Task<IEnumerable<CostApplyOrderDetailItemResponse>> GetListAsync(ListCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 获取单条费用报销订单费用明细信息对象实例
        /// </summary>
        /// <param name="request">主键查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>费用报销订单费用明细信息响应类</returns>
        [DisplayName("获取单条费用报销订单费用明细信息对象实例")]
        Task<CostApplyOrderDetailResponse> GetAsync(KeyCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置费用报销订单费用明细信息医保类型
        /// </summary>
        /// <param name="request">医保类型设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置费用报销订单费用明细信息医保类型")]
        Task<bool> SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置费用报销订单费用明细信息费用来源
        /// </summary>
        /// <param name="request">费用来源设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置费用报销订单费用明细信息费用来源")]
        Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置费用报销订单项目二次报销比例
        /// </summary>
        /// <param name="request">二次报销比例设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置费用报销订单项目二次报销比例")]
        Task<bool> SetTwiceRatioAsync(SetTwiceRatioRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置费用报销订单费用明细信息启/禁用状态
        /// </summary>
        /// <param name="request">状态设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置费用报销订单费用明细信息启/禁用状态")]
        Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);


        /// <summary>
        /// Takes a SyncRequest over SetCostApplyOrderDetailRequest, matching the type argument of
        /// the ISetClient base, so line items prepared for the set path share their payload shape
        /// with sync. The only result is a single bool, so the caller gets no per-item outcome from
        /// this call.
        /// </summary>
        Task<bool> SyncAsync(SyncRequest<SetCostApplyOrderDetailRequest> request, CancellationToken cancellationToken = default);


        /// <summary>
        /// 删除费用报销订单费用明细信息
        /// </summary>
        /// <param name="request">主键查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("删除费用报销订单费用明细信息")]
        Task<bool> DeleteAsync(KeyCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default);
    }
}
