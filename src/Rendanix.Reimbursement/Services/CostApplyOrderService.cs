/*
 * Serves reimbursement orders and assembles each one with its user, cost lines and status history.
 * Reads filter orders, then LoadPartsAsync fetches users, lines and logs for the whole batch, and
 * ToItemsAsync or GetAsync merge them into responses with totals. SaveOrderAsync saves the user,
 * then the order, then its lines, each with its own SaveChangesAsync. A status change updates the
 * order and appends a log in one save.
 */
namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 费用报销订单信息服务
/// </summary>
public class CostApplyOrderService(ReimbursementDbContext db, IApplyUserService applyUserService, ICostApplyOrderDetailService detailService)
    : BaseService<CostApplyOrder>(db), ICostApplyOrderService
{
    /// <inheritdoc />
    public async Task<PageCostApplyOrderResponse> PageAsync(PageCostApplyOrderRequest request, CancellationToken cancellationToken = default)
    {
        var query = Filter(request.Adapt<ListCostApplyOrderRequest>());
        // ToItemsAsync maps only the fetched page, so related data is loaded for at most Size
        // orders.
        var page = await PageAsync(query, request, ToItemsAsync, cancellationToken);
        var response = new PageCostApplyOrderResponse(page.Items, page.Total, page.Page, page.Size);
        if (request.IsStatistics)
        {
            // The statistics cover every order matching the filter, not just the current page. The
            // unrefunded sum runs over lines of those orders through a subquery, and the
            // second-pass cost sum runs over the orders themselves.
            response.NotBackTotalMoney = await Db.CostApplyOrderDetails.Where(d => query.Any(o => o.Id == d.CostOrderId))
                .SumAsync(d => d.NotBackMoney, cancellationToken);
            response.TotalTwiceCost = await query.SumAsync(o => o.TwiceApplyCost, cancellationToken);
        }

        return response;
    }

    /// <inheritdoc />
    public async Task<IEnumerable<CostApplyOrderItemResponse>> GetListAsync(ListCostApplyOrderRequest request, CancellationToken cancellationToken = default)
    {
        // Uses the same filter and order as paging, without Skip or Take.
        return await ToItemsAsync(await Sort(Filter(request)).ToListAsync(cancellationToken), cancellationToken);
    }

    /// <inheritdoc />
    public async Task<CostApplyOrderResponse?> GetAsync(KeyCostApplyOrderRequest request, CancellationToken cancellationToken = default)
    {
        var order = await FindAsync(request.Id, cancellationToken);
        if (order == null) return null;
        // A single-order batch reuses the list loader. A lookup returns an empty sequence for an
        // order without lines or logs, so the totals are 0, and User stays null when the user is
        // missing or deleted.
        var (users, details, logs) = await LoadPartsAsync([order], cancellationToken);
        var response = order.Adapt<CostApplyOrderResponse>();
        response.User = users.GetValueOrDefault(order.ApplyUserId)?.Adapt<BaseApplyUserResponse>();
        response.Items = details[order.Id].Adapt<List<CostApplyOrderDetailItemResponse>>();
        response.StatusLogs = logs[order.Id].Adapt<List<CostApplyOrderStatusLogItem>>();
        response.YetBackTotalMoney = details[order.Id].Sum(d => d.YetBackMoney);
        response.NotBackTotalMoney = details[order.Id].Sum(d => d.NotBackMoney);
        return response;
    }

    /// <inheritdoc />
    public Task<bool> SetAsync(SetCostApplyOrderRequest request, CancellationToken cancellationToken = default)
    {
        return SaveOrderAsync(request, false, cancellationToken);
    }

    /// <inheritdoc />
    public Task<bool> SetGenderAsync(SetGenderRequest request, CancellationToken cancellationToken = default)
    {
        return UpdateAsync(request.Id, order => order.Gender = request.Gender, cancellationToken);
    }

    /// <inheritdoc />
    public Task<bool> SetCostsRootInAsync(SetCostsRootInRequest request, CancellationToken cancellationToken = default)
    {
        return UpdateAsync(request.Id, order => order.CostsRootIn = request.CostsRootIn, cancellationToken);
    }

    /// <inheritdoc />
    public Task<bool> SetOrderStatusAsync(ChangeOrderStatusRequest request, CancellationToken cancellationToken = default)
    {
        return UpdateAsync(request.Id, order =>
        {
            var now = DateTime.Now;
            // TenantId and the previous status are written back onto the request so the log built
            // below carries them. The order also keeps its previous status in BeforOrderStatus.
            request.TenantId = order.TenantId;
            request.BeforOrderStatus = order.OrderStatus;
            order.BeforOrderStatus = order.OrderStatus;
            order.OrderStatus = request.OrderStatus;
            order.AuditOpinion = request.AuditOpinion;
            // Only these four target statuses stamp a time field; any other status changes the
            // order and writes a log without a timestamp. Example: moving from Applying to
            // AuditPass sets AudioTime and logs Applying to AuditPass.
            switch (request.OrderStatus)
            {
                case OrderStatus.Created: order.ApplyCreateDate = now; break;
                case OrderStatus.Applying: order.ApplyingTime = now; break;
                case OrderStatus.AuditPass: order.AudioTime = now; break;
                case OrderStatus.Reimbursed: order.ApplyDate = now; break;
            }

            // The log is only added to the context here. UpdateAsync's SaveChangesAsync stores it
            // together with the order, and an unknown order Id adds no log.
            Db.CostApplyOrderStatusLogs.Add(new CostApplyOrderStatusLog
            {
                TenantId = request.TenantId,
                CostOrderId = order.Id,
                BeforOrderStatus = request.BeforOrderStatus,
                OrderStatus = request.OrderStatus,
                AuditOpinion = request.AuditOpinion,
                AudioDate = now,
                Status = BaseStatus.Enable,
                CreateTime = now
            });
        }, cancellationToken);
    }

    /// <inheritdoc />
    public Task<bool> SyncAsync(SyncRequest<SetCostApplyOrderRequest> request, CancellationToken cancellationToken = default)
    {
        return SyncAsync(request.Items, item => SaveOrderAsync(item, true, cancellationToken));
    }

    /// <inheritdoc />
    public Task<bool> DeleteAsync(KeyCostApplyOrderRequest request, CancellationToken cancellationToken = default)
    {
        return SoftDeleteAsync(request.Id, cancellationToken);
    }

    /// <inheritdoc />
    public async Task<bool> RefreshTwiceApplyCostAsync(long id, CancellationToken cancellationToken = default)
    {
        // Sums TwiceCost over the order's non-deleted lines, giving 0 when there are none. For
        // example, lines of 100 and 30 set TwiceApplyCost to 130.
        var twiceCost = await Db.CostApplyOrderDetails.Where(d => d.CostOrderId == id).SumAsync(d => d.TwiceCost, cancellationToken);
        return await UpdateAsync(id, order => order.TwiceApplyCost = twiceCost, cancellationToken);
    }

    /// <summary>
    /// 保存订单：报销对象经 SetInternalAsync 保存，病人信息取自报销对象，新订单生成订单编号，费用明细随订单保存
    /// </summary>
    private async Task<bool> SaveOrderAsync(SetCostApplyOrderRequest request, bool isSync, CancellationToken cancellationToken)
    {
        // With an embedded user, that user is saved first (as a new user when its Id is 0), and
        // its key replaces ApplyUserId. A failed user save stops before the order is touched.
        if (request.User != null)
        {
            var (success, id, _, _) = await applyUserService.SetInternalAsync(request.User, isSync, cancellationToken);
            if (!success) return false;
            request.ApplyUserId = id;
        }

        // The patient fields on the order are copied from the stored user and override whatever
        // the request carried for them.
        var user = await Db.ApplyUsers.FirstOrDefaultAsync(u => u.Id == request.ApplyUserId, cancellationToken);
        if (user == null) return false;
        request.PatientId = user.PatientId;
        request.PatientName = user.Name;
        request.BirthDate = user.BirthDate;
        request.Gender = user.Gender;
        request.Age = user.BirthDate.ToAge();
        var (saved, orderId) = await SaveAsync(request, isSync, cancellationToken, order =>
        {
            // Only new orders get a code and a creation date; an update keeps both. The code is
            // the current time to the millisecond (17 digits) plus a random number from 1000 to
            // 9999, and the unique index on OrderCode rejects a repeat.
            if (order.Id != 0) return;
            order.OrderCode = $"{DateTime.Now:yyyyMMddHHmmssfff}{Random.Shared.Next(1000, 10000)}";
            order.ApplyCreateDate = DateTime.Now;
        });
        // The saves are separate, so a false result from here on leaves the user and the order
        // already stored.
        if (!saved) return false;
        // Null Items means no lines, and every line is pointed at the saved order. Sync saves go
        // through the detail service's SyncAsync so the lines are marked synchronous, while normal
        // saves call SetAsync per line. Both paths save every line and return false if any fails.
        var items = (request.Items ?? []).ToList();
        items.ForEach(item => item.CostOrderId = orderId);
        return isSync
            ? await detailService.SyncAsync(new SyncRequest<SetCostApplyOrderDetailRequest> { Items = items }, cancellationToken)
            : await SyncAsync(items, item => detailService.SetAsync(item, cancellationToken));
    }

    private IQueryable<CostApplyOrder> Filter(ListCostApplyOrderRequest request)
    {
        // OrderStatus is a comma-separated list of enum names; for example, "Applying, AuditPass"
        // filters on those two. Blank entries are dropped, and Enum.Parse throws on a name it does
        // not know.
        var statuses = (request.OrderStatus ?? string.Empty).Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(System.Enum.Parse<OrderStatus>).ToList();
        return Entities
            .WhereIf(request.TenantId != 0, o => o.TenantId == request.TenantId)
            .WhereIf(!string.IsNullOrEmpty(request.Name), o => o.PatientName!.Contains(request.Name))
            .WhereIf(request.CardType != default, o => Db.ApplyUsers.Any(u => u.Id == o.ApplyUserId && u.CardType == request.CardType))
            .WhereIf(!string.IsNullOrEmpty(request.IdCardNum), o => Db.ApplyUsers.Any(u => u.Id == o.ApplyUserId && u.IdCardNum.Contains(request.IdCardNum)))
            .WhereIf(!string.IsNullOrEmpty(request.OrderCode), o => o.OrderCode.Contains(request.OrderCode))
            .WhereIf(!string.IsNullOrEmpty(request.BusinessNo), o => o.BusinessNo!.Contains(request.BusinessNo))
            .WhereIf(statuses.Count > 0, o => statuses.Contains(o.OrderStatus))
            .WhereIf(request.Min.HasValue, o => o.ApplyCreateDate >= request.Min)
            .WhereIf(request.Max.HasValue, o => o.ApplyCreateDate <= request.Max)
            .WhereIf(request.IsSynchronous.HasValue, o => o.IsSynchronous == request.IsSynchronous);
    }

    /// <summary>
    /// 订单列表元素：订单字段、报销对象字段、明细金额合计与状态变化日志
    /// </summary>
    private async Task<IEnumerable<CostApplyOrderItemResponse>> ToItemsAsync(List<CostApplyOrder> orders, CancellationToken cancellationToken)
    {
        var (users, details, logs) = await LoadPartsAsync(orders, cancellationToken);
        return orders.Select(order =>
        {
            var item = order.Adapt<CostApplyOrderItemResponse>();
            item.YetBackTotalMoney = details[order.Id].Sum(d => d.YetBackMoney);
            item.NotBackTotalMoney = details[order.Id].Sum(d => d.NotBackMoney);
            item.StatusLogs = logs[order.Id].Adapt<List<CostApplyOrderStatusLogItem>>();
            // User fields are filled only when the user was loaded; otherwise the item keeps just
            // the order data, totals and logs.
            if (!users.TryGetValue(order.ApplyUserId, out var user)) return item;
            item.CardType = user.CardType;
            item.IdCardNum = user.IdCardNum;
            item.Address = user.Address;
            item.CompanyName = user.CompanyName;
            item.Rank = user.Rank;
            item.EmploymentStatus = user.EmploymentStatus;
            item.CultureLevel = user.CultureLevel;
            item.PoliticalStatus = user.PoliticalStatus;
            item.ConcernLevel = user.ConcernLevel;
            item.OpeningBank = user.OpeningBank;
            item.BankCardNo = user.BankCardNo;
            return item;
        }).ToList();
    }

    private async Task<(Dictionary<long, ApplyUser> users, ILookup<long, CostApplyOrderDetail> details, ILookup<long, CostApplyOrderStatusLog> logs)>
        LoadPartsAsync(List<CostApplyOrder> orders, CancellationToken cancellationToken)
    {
        var ids = orders.Select(o => o.Id).ToList();
        var userIds = orders.Select(o => o.ApplyUserId).ToList();
        // Duplicate user ids across orders cause no problem: the query returns each user once, so
        // the dictionary keys stay unique.
        var users = await Db.ApplyUsers.Where(u => userIds.Contains(u.Id)).ToDictionaryAsync(u => u.Id, cancellationToken);
        // Lines are ordered by OrderNo then Id, and logs by Id, so each order's entries come out
        // of the lookups in that order.
        var details = await Db.CostApplyOrderDetails.Where(d => ids.Contains(d.CostOrderId)).OrderBy(d => d.OrderNo).ThenBy(d => d.Id)
            .ToListAsync(cancellationToken);
        var logs = await Db.CostApplyOrderStatusLogs.Where(l => ids.Contains(l.CostOrderId)).OrderBy(l => l.Id).ToListAsync(cancellationToken);
        return (users, details.ToLookup(d => d.CostOrderId), logs.ToLookup(l => l.CostOrderId));
    }
}
