/*
 * Declares the asynchronous client contract for reimbursement target records. It follows the same
 * query, fetch, status, sync and delete shape as the project client, and adds a concern-level
 * setter and a keyword lookup. Paged and list queries both yield ApplyUserItemResponse items,
 * while GetAsync returns ApplyUserResponse for a KeyApplyUserRequest, the same key type
 * DeleteAsync takes. Writes report success only as a bool, and each method accepts an optional
 * CancellationToken.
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
    /// 报销对象信息访问客户端类
    /// </summary>
    [Description("报销对象信息访问客户端类")]
    public interface IApplyUserClient : ISetClient<SetApplyUserRequest>
    {
        /// <summary>
        /// 获取报销对象信息分页列表
        /// </summary>
        /// <param name="request">报销对象信息分页查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>分页列表报销对象信息响应项集合</returns>
        [DisplayName("获取报销对象信息分页列表")]
        Task<IPagedList<ApplyUserItemResponse>> PageAsync(PageApplyUserRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 获取报销对象信息列表
        /// </summary>
        [DisplayName("获取报销对象信息列表")]
        Task<IEnumerable<ApplyUserItemResponse>> GetListAsync(ListApplyUserRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 获取单条报销对象信息对象实例
        /// </summary>
        /// <param name="request">主键查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>报销对象信息响应类</returns>
        [DisplayName("获取单条报销对象信息对象实例")]
        Task<ApplyUserResponse> GetAsync(KeyApplyUserRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置报销对象信息关注级别
        /// </summary>
        /// <param name="request">关注级别设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置报销对象信息关注级别")]
        Task<bool> SetConcernLevelAsync(SetConcernLevelRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置报销对象信息启/禁用状态
        /// </summary>
        /// <param name="request">状态设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置报销对象信息启/禁用状态")]
        Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Accepts a SyncRequest over SetApplyUserRequest, the type the ISetClient base is closed
        /// over, so sync and set calls share one payload shape. The bool result is the only outcome
        /// a caller gets back.
        /// </summary>
        Task<bool> SyncAsync(SyncRequest<SetApplyUserRequest> request, CancellationToken cancellationToken = default);



        /// <summary>
        /// 删除报销对象信息
        /// </summary>
        /// <param name="request">主键查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("删除报销对象信息")]
        Task<bool> DeleteAsync(KeyApplyUserRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Unlike the other members, it takes loose arguments instead of a request object. All
        /// three filters have defaults, so a caller may pass only the cancellation token by name.
        /// Its attribute label reads as fetching basic patient information, and it yields
        /// SimpleApplyUserResponse rather than the item response type used by the list queries.
        /// </summary>
        [DisplayName("获取病人基础信息")]
        Task<IEnumerable<SimpleApplyUserResponse>> GetSimplesAsync(string keyword = "", int count = 0, bool isOnlyReimbTarget = false, CancellationToken cancellationToken = default);

    }
}
