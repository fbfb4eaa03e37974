/*
 * Serves order status log rows directly through BaseService: paging, listing, lookup, save, edits
 * of the before and after statuses, batch sync and soft delete. Unlike
 * CostApplyOrderService.SetOrderStatusAsync, these writes change only the log row and never the
 * order.
 */
namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 费用报销订单状态更改日志记录信息服务
/// </summary>
public class CostApplyOrderStatusLogService(ReimbursementDbContext db) : BaseService<CostApplyOrderStatusLog>(db), ICostApplyOrderStatusLogService
{
    /// <inheritdoc />
    public async Task<IPagedList<CostApplyOrderStatusLogItemResponse>> PageAsync(PageCostApplyOrderStatusLogRequest request,
        CancellationToken cancellationToken = default)
    {
        // The request adds no filter here, so every non-deleted log is paged in OrderNo, Id order.
        return await PageAsync<CostApplyOrderStatusLogItemResponse>(Entities, request, cancellationToken);
    }

    /// <inheritdoc />
    public Task<IEnumerable<CostApplyOrderStatusLogItemResponse>> GetListAsync(ListCostApplyOrderStatusLogRequest request,
        CancellationToken cancellationToken = default)
    {
        return ListAsync<CostApplyOrderStatusLogItemResponse>(Entities, cancellationToken);
    }

    /// <inheritdoc />
    public Task<CostApplyOrderStatusLogResponse?> GetAsync(KeyCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default)
    {
        return GetAsync<CostApplyOrderStatusLogResponse>(request.Id, cancellationToken);
    }

    /// <inheritdoc />
    public async Task<bool> SetAsync(SetCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default)
    {
        // Id 0 inserts a new log, and any other Id updates that log; an unknown Id returns false.
        return (await SaveAsync(request, false, cancellationToken)).success;
    }

    /// <inheritdoc />
    public Task<bool> SetBeforOrderStatusAsync(SetOrderStatusRequest request, CancellationToken cancellationToken = default)
    {
        // Both status setters take request.Id as the log's key and return false when it matches no
        // non-deleted log.
        return UpdateAsync(request.Id, log => log.BeforOrderStatus = request.OrderStatus, cancellationToken);
    }

    /// <inheritdoc />
    public Task<bool> SetOrderStatusAsync(SetOrderStatusRequest request, CancellationToken cancellationToken = default)
    {
        return UpdateAsync(request.Id, log => log.OrderStatus = request.OrderStatus, cancellationToken);
    }

    /// <inheritdoc />
    public Task<bool> SyncAsync(SyncRequest<SetCostApplyOrderStatusLogRequest> request, CancellationToken cancellationToken = default)
    {
        // Sync saves mark each log as synchronous and continue past failures.
        return SyncAsync(request.Items, async item => (await SaveAsync(item, true, cancellationToken)).success);
    }

    /// <inheritdoc />
    public Task<bool> DeleteAsync(KeyCostApplyOrderStatusLogRequest request, CancellationToken cancellationToken = default)
    {
        return SoftDeleteAsync(request.Id, cancellationToken);
    }
}
