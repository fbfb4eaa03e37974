/*
 * Serves the cost lines of reimbursement orders: paging and listing filtered by order, lookup,
 * save, field updates, batch sync and soft delete. SetTwiceRatioAsync is the one write that
 * reaches beyond a line: after updating the matching lines, it asks the order service to recompute
 * the order's TwiceApplyCost total.
 */
namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 费用报销订单费用明细信息服务
/// </summary>
public class CostApplyOrderDetailService(ReimbursementDbContext db, IServiceProvider serviceProvider)
    : BaseService<CostApplyOrderDetail>(db), ICostApplyOrderDetailService
{
    /// <inheritdoc />
    public async Task<IPagedList<CostApplyOrderDetailItemResponse>> PageAsync(PageCostApplyOrderDetailRequest request,
        CancellationToken cancellationToken = default)
    {
        return await PageAsync<CostApplyOrderDetailItemResponse>(Filter(request.CostOrderId), request, cancellationToken);
    }

    /// <inheritdoc />
    public Task<IEnumerable<CostApplyOrderDetailItemResponse>> GetListAsync(ListCostApplyOrderDetailRequest request,
        CancellationToken cancellationToken = default)
    {
        return ListAsync<CostApplyOrderDetailItemResponse>(Filter(request.CostOrderId), cancellationToken);
    }

    /// <inheritdoc />
    public Task<CostApplyOrderDetailResponse?> GetAsync(KeyCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default)
    {
        return GetAsync<CostApplyOrderDetailResponse>(request.Id, cancellationToken);
    }

    /// <inheritdoc />
    public async Task<bool> SetAsync(SetCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default)
    {
        return (await SaveAsync(request, false, cancellationToken)).success;
    }

    /// <inheritdoc />
    public Task<bool> SetMedicareTypeAsync(SetMedicareTypeRequest request, CancellationToken cancellationToken = default)
    {
        return UpdateAsync(request.Id, detail => detail.MedicareType = request.MedicareType, cancellationToken);
    }

    /// <inheritdoc />
    public Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default)
    {
        return UpdateAsync(request.Id, detail => detail.CostsRootIn = request.CostsRootIn, cancellationToken);
    }

    /// <inheritdoc />
    public async Task<bool> SetTwiceRatioAsync(SetTwiceRatioRequest request, CancellationToken cancellationToken = default)
    {
        // Here request.Id is the order id, not a line id. Only lines of that order with the given
        // ProjectId are changed; if none match, nothing is changed but the refresh still runs.
        var details = await Entities.Where(d => d.CostOrderId == request.Id && d.ProjectId == request.ProjectId).ToListAsync(cancellationToken);
        foreach (var detail in details)
        {
            detail.TwiceRatio = request.TwiceRatio;
            // TwiceCost is the given percentage of NotBackMoney. For example, 250 not refunded at
            // ratio 40 gives 250 * 40 / 100 = 100.
            detail.TwiceCost = detail.NotBackMoney * request.TwiceRatio / 100;
            detail.ModifyTime = DateTime.Now;
        }

        await Db.SaveChangesAsync(cancellationToken);
        // CostApplyOrderService takes this service in its constructor, so the order service is
        // resolved here at call time instead of being injected. The result is false when the order
        // is missing or soft-deleted.
        return await serviceProvider.GetRequiredService<ICostApplyOrderService>().RefreshTwiceApplyCostAsync(request.Id, cancellationToken);
    }

    /// <inheritdoc />
    public Task<bool> SyncAsync(SyncRequest<SetCostApplyOrderDetailRequest> request, CancellationToken cancellationToken = default)
    {
        return SyncAsync(request.Items, async item => (await SaveAsync(item, true, cancellationToken)).success);
    }

    /// <inheritdoc />
    public Task<bool> DeleteAsync(KeyCostApplyOrderDetailRequest request, CancellationToken cancellationToken = default)
    {
        return SoftDeleteAsync(request.Id, cancellationToken);
    }

    private IQueryable<CostApplyOrderDetail> Filter(long costOrderId)
    {
        // CostOrderId 0 means no order filter, so every non-deleted line is returned.
        return Entities.WhereIf(costOrderId != 0, d => d.CostOrderId == costOrderId);
    }
}
