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
/// 报销项目信息服务接口
/// </summary>
[Description("报销项目信息服务接口")]
public interface IApplyProjectService : IService, ITransient {
    /// <summary>
    /// 获取报销项目信息分页列表
    /// </summary>
    [DisplayName("获取报销项目信息分页列表")]
    Task<IPagedList<ApplyProjectItemResponse>> PageAsync([NotNull] PageApplyProjectRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取报销项目信息列表
    /// </summary>
    [DisplayName("获取报销项目信息列表")]
    Task<IEnumerable<ApplyProjectItemResponse>> GetListAsync([NotNull] ListApplyProjectRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条报销项目信息对象实例
    /// </summary>
    [DisplayName("获取单条报销项目信息对象实例")]
    Task<ApplyProjectResponse?> GetAsync([NotNull] KeyApplyProjectRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置报销项目信息
    /// </summary>
    [DisplayName("设置报销项目信息")]
    Task<bool> SetAsync([NotNull] SetApplyProjectRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置报销项目信息启/禁用状态
    /// </summary>
    [DisplayName("设置报销项目信息启/禁用状态")]
    Task<bool> SetStatusAsync([NotNull] SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步报销项目信息
    /// </summary>
    [DisplayName("同步报销项目信息")]
    Task<bool> SyncAsync([NotNull] SyncRequest<SetApplyProjectRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除报销项目信息
    /// </summary>
    [DisplayName("删除报销项目信息")]
    Task<bool> DeleteAsync([NotNull] KeyApplyProjectRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取报销项目基础信息
    /// </summary>
    [DisplayName("获取报销项目基础信息")]
    Task<IEnumerable<SimpleApplyProjectResponse>> GetSimplesAsync(CancellationToken cancellationToken = default);
}
