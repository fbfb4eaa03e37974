/*
 * Declares the asynchronous client contract for reimbursement project records. It offers paged and
 * unpaged queries that both yield ApplyProjectItemResponse items, a single-record fetch that
 * returns the separate ApplyProjectResponse type, an enable/disable switch, a sync and a delete.
 * GetAsync and DeleteAsync take the same KeyApplyProjectRequest, so one key object serves both
 * calls. Each write reports its outcome only as a bool. Every method accepts an optional
 * CancellationToken that defaults to none.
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
    /// 报销项目信息访问客户端类
    /// </summary>
    [Description("报销项目信息访问客户端类")]
    public interface IApplyProjectClient : ISetClient<SetApplyProjectRequest>
    {
        /// <summary>
        /// 获取报销项目信息分页列表
        /// </summary>
        /// <param name="request">报销项目信息分页查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>分页列表报销项目信息响应项集合</returns>
        [DisplayName("获取报销项目信息分页列表")]
        Task<IPagedList<ApplyProjectItemResponse>> PageAsync(PageApplyProjectRequest request, CancellationToken cancellationToken = default);


        /// <summary>
        /// 获取报销项目信息列表
        /// </summary>
        [DisplayName("获取报销项目信息列表")]
        Task<IEnumerable<ApplyProjectItemResponse>> GetListAsync(ListApplyProjectRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 获取单条报销项目信息对象实例
        /// </summary>
        /// <param name="request">主键查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>报销项目信息响应类</returns>
        [DisplayName("获取单条报销项目信息对象实例")]
        Task<ApplyProjectResponse> GetAsync(KeyApplyProjectRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// 设置报销项目信息启/禁用状态
        /// </summary>
        /// <param name="request">状态设置请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("设置报销项目信息启/禁用状态")]
        Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes a SyncRequest wrapping SetApplyProjectRequest, the same type the ISetClient base
        /// is closed over, so the sync and set paths share one payload shape. Like the other
        /// writers it reports success only as a bool, and unlike its neighbours it carries no
        /// DisplayName attribute.
        /// </summary>
        Task<bool> SyncAsync(SyncRequest<SetApplyProjectRequest> request, CancellationToken cancellationToken = default);



        /// <summary>
        /// 删除报销项目信息
        /// </summary>
        /// <param name="request">主键查询请求</param>
        /// <param name="cancellationToken">异步取消操作令牌</param>
        /// <returns>异步操作是否成功</returns>
        [DisplayName("删除报销项目信息")]
        Task<bool> DeleteAsync(KeyApplyProjectRequest request, CancellationToken cancellationToken = default);
    }
}
