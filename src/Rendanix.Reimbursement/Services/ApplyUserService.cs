/*
 * Serves reimbursement users through BaseService: filtered paging and listing, lookup by key or
 * patient id, save, concern-level update, batch sync, soft delete and a lightweight search list.
 * Saves go through SetInternalAsync, which CostApplyOrderService.SaveOrderAsync also calls to
 * store an order's user before the order itself.
 */
using Microsoft.AspNetCore.Mvc;

namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 报销对象信息服务
/// </summary>
public class ApplyUserService(ReimbursementDbContext db) : BaseService<ApplyUser>(db), IApplyUserService
{
    /// <inheritdoc />
    public async Task<IPagedList<ApplyUserItemResponse>> PageAsync(PageApplyUserRequest request, CancellationToken cancellationToken = default)
    {
        // The page request is mapped to a list request so that paging and listing share one
        // Filter.
        return await PageAsync<ApplyUserItemResponse>(Filter(request.Adapt<ListApplyUserRequest>()), request, cancellationToken);
    }

    /// <inheritdoc />
    public Task<IEnumerable<ApplyUserItemResponse>> GetListAsync(ListApplyUserRequest request, CancellationToken cancellationToken = default)
    {
        return ListAsync<ApplyUserItemResponse>(Filter(request), cancellationToken);
    }

    /// <inheritdoc />
    public async Task<ApplyUserResponse?> GetAsync(KeyApplyUserRequest request, CancellationToken cancellationToken = default)
    {
        // A non-zero Id takes priority. With Id 0 the match is by PatientId, and with both 0 the
        // predicate is false, so the result is null. Example: Id 0 and PatientId 42 return a
        // non-deleted user whose PatientId is 42.
        var user = await Entities.FirstOrDefaultAsync(u => request.Id != 0 ? u.Id == request.Id : request.PatientId != 0 && u.PatientId == request.PatientId,
            cancellationToken);
        return user?.Adapt<ApplyUserResponse>();
    }

    /// <inheritdoc />
    public async Task<bool> SetAsync(SetApplyUserRequest request, CancellationToken cancellationToken = default)
    {
        return (await SetInternalAsync(request, false, cancellationToken)).success;
    }

    /// <inheritdoc />
    public Task<bool> SetConcernLevelAsync(SetConcernLevelRequest request, CancellationToken cancellationToken = default)
    {
        return UpdateAsync(request.Id, user => user.ConcernLevel = request.ConcernLevel, cancellationToken);
    }

    /// <inheritdoc />
    public Task<bool> SyncAsync(SyncRequest<SetApplyUserRequest> request, CancellationToken cancellationToken = default)
    {
        return SyncAsync(request.Items, async item => (await SetInternalAsync(item, true, cancellationToken)).success);
    }

    /// <inheritdoc />
    public Task<bool> DeleteAsync(KeyApplyUserRequest request, CancellationToken cancellationToken = default)
    {
        return SoftDeleteAsync(request.Id, cancellationToken);
    }

    /// <inheritdoc />
    public async Task<IEnumerable<SimpleApplyUserResponse>> GetSimplesAsync(string keyword = "", int count = 0, bool isOnlyReimbTarget = false,
        CancellationToken cancellationToken = default)
    {
        // The keyword matches the name or the ID-card number, and isOnlyReimbTarget keeps only
        // enabled users. Sorting happens before Take, so count 5 returns the first five by OrderNo
        // then Id, and a count of 0 or less returns all.
        var query = Sort(Entities
            .WhereIf(!string.IsNullOrEmpty(keyword), u => u.Name.Contains(keyword) || u.IdCardNum.Contains(keyword))
            .WhereIf(isOnlyReimbTarget, u => u.Status == BaseStatus.Enable));
        // In the result, Id carries the patient id and ApplyUserId carries the row key.
        // IsReimbTarget mirrors the enabled status.
        return await query.Take(count > 0 ? count : int.MaxValue).Select(u => new SimpleApplyUserResponse
        {
            Id = u.PatientId,
            Name = u.Name,
            Gender = u.Gender,
            BirthDate = u.BirthDate,
            CardType = u.CardType,
            IdCardNum = u.IdCardNum,
            Phone = u.Phone,
            ApplyUserId = u.Id,
            IsReimbTarget = u.Status == BaseStatus.Enable
        }).ToListAsync(cancellationToken);
    }

    /// <inheritdoc />
    [NonAction]
    public async Task<(bool success, long id, long projectId, string? msg)> SetInternalAsync(SetApplyUserRequest request, bool isSync = false,
        CancellationToken cancellationToken = default)
    {
        // NonAction keeps this method off the API surface. The projectId slot is always 0, and msg
        // is set only when the given Id matches no user.
        var (success, id) = await SaveAsync(request, isSync, cancellationToken);
        return (success, id, 0, success ? null : $"报销对象信息（Id：{request.Id}）不存在");
    }

    /// <summary>
    /// Each condition applies only when its value is set: non-empty text, a CardType other than the
    /// enum default, or a non-null nullable field.
    /// </summary>
    private IQueryable<ApplyUser> Filter(ListApplyUserRequest request)
    {
        return Entities
            .WhereIf(!string.IsNullOrEmpty(request.Name), u => u.Name.Contains(request.Name))
            .WhereIf(request.CardType != default, u => u.CardType == request.CardType)
            .WhereIf(!string.IsNullOrEmpty(request.IdCardNum), u => u.IdCardNum.Contains(request.IdCardNum))
            .WhereIf(request.EmploymentStatus.HasValue, u => u.EmploymentStatus == request.EmploymentStatus)
            .WhereIf(request.ConcernLevel.HasValue, u => u.ConcernLevel == request.ConcernLevel);
    }
}
