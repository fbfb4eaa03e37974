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
/// 费用报销订单费用明细信息服务接口
/// </summary>
[Description("费用报销订单费用明细信息服务接口")]
public interface ICostApplyOrderDetailService : IService, ITransient {
    /// <summary>
    /// 获取费用报销订单费用明细信息分页列表
    /// </summary>
    [DisplayName("获取费用报销订单费用明细信息分页列表")]
    Task<IPagedList<CostApplyOrderDetailItemResponse>> PageAsync([NotNull] PageCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取费用报销订单费用明细信息列表
    /// </summary>
    [DisplayName("获取费用报销订单费用明细信息列表")]
    Task<IEnumerable<CostApplyOrderDetailItemResponse>> GetListAsync([NotNull] ListCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 获取单条费用报销订单费用明细信息对象实例
    /// </summary>
    [DisplayName("获取单条费用报销订单费用明细信息对象实例")]
    Task<CostApplyOrderDetailResponse?> GetAsync([NotNull] KeyCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单费用明细信息
    /// </summary>
    [DisplayName("设置费用报销订单费用明细信息")]
    Task<bool> SetAsync([NotNull] SetCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单费用明细信息医保类型
    /// </summary>
    [DisplayName("设置费用报销订单费用明细信息医保类型")]
    Task<bool> SetMedicareTypeAsync([NotNull] SetMedicareTypeRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单费用明细信息费用来源
    /// </summary>
    [DisplayName("设置费用报销订单费用明细信息费用来源")]
    Task<bool> SetCostsRootInAsync([NotNull] SetCostsRootInRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单项目二次报销比例
    /// </summary>
    [ApiDescriptionSettings(Name = "SetTwiceRatio")]
    [HttpPost, DisplayName("设置费用报销订单项目二次报销比例")]
    Task<bool> SetTwiceRatioAsync([NotNull] SetTwiceRatioRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 设置费用报销订单费用明细信息启/禁用状态
    /// </summary>
    [DisplayName("设置费用报销订单费用明细信息启/禁用状态")]
    Task<bool> SetStatusAsync([NotNull] SetStatusRequest request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 同步费用报销订单费用明细信息
    /// </summary>
    [DisplayName("同步费用报销订单费用明细信息")]
    Task<bool> SyncAsync([NotNull] SyncRequest<SetCostApplyOrderDetailRequest> request, CancellationToken cancellationToken = default);

    /// <summary>
    /// 删除费用报销订单费用明细信息
    /// </summary>
    [DisplayName("删除费用报销订单费用明细信息")]
    Task<bool> DeleteAsync([NotNull] KeyCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default);
}
