using System.ComponentModel;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Reimbursement.Request;
using Rendanix.Reimbursement.Response;
using Rendanix.Service;
using Furion.DependencyInjection;
using JetBrains.Annotations;
using Microsoft.AspNetCore.Mvc;

namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 报销对象信息服务接口
/// </summary>
[Description("报销对象信息服务接口")]
public interface IApplyUserService : IService, ITransient {
    /// <summary>
    /// 获取报销对象信息分页列表
    /// </summary>
    [DisplayName("获取报销对象信息分页列表")]
    Task<IPagedList<ApplyUserItemResponse>> PageAsync([NotNull] PageApplyUserRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取报销对象信息列表
    /// </summary>
    [DisplayName("获取报销对象信息列表")]
    Task<IEnumerable<ApplyUserItemResponse>> GetListAsync([NotNull] ListApplyUserRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条报销对象信息对象实例
    /// </summary>
    [DisplayName("获取单条报销对象信息对象实例")]
    Task<ApplyUserResponse?> GetAsync([NotNull] KeyApplyUserRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置报销对象信息
    /// </summary>
    [DisplayName("设置报销对象信息")]
    Task<bool> SetAsync([NotNull] SetApplyUserRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置报销对象信息关注级别
    /// </summary>
    [DisplayName("设置报销对象信息关注级别")]
    Task<bool> SetConcernLevelAsync([NotNull] SetConcernLevelRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置报销对象信息启/禁用状态
    /// </summary>
    [DisplayName("设置报销对象信息启/禁用状态")]
    Task<bool> SetStatusAsync([NotNull] SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步报销对象信息
    /// </summary>
    [DisplayName("同步报销对象信息")]
    Task<bool> SyncAsync([NotNull] SyncRequest<SetApplyUserRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除报销对象信息
    /// </summary>
    [DisplayName("删除报销对象信息")]
    Task<bool> DeleteAsync([NotNull] KeyApplyUserRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取病人基础信息
    /// </summary>
    [DisplayName("获取病人基础信息")]
    Task<IEnumerable<SimpleApplyUserResponse>> GetSimplesAsync(string keyword = "", int count = 0, [FromQuery] bool isOnlyReimbTarget = false, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置对象信息
    /// </summary>
    Task<(bool success, long id, long projectId, string? msg)> SetInternalAsync(SetApplyUserRequest request, bool isSync = false, CancellationToken cancellationToken = default);
}
