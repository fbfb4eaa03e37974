/*
 * Serves reimbursement projects through BaseService: paging and listing with optional substring
 * filters on item coding and name, single lookup, save, status change, batch sync and soft delete.
 * Saves, sync saves and status changes all pass through Activate, which stamps ActiveTime when a
 * project becomes enabled. GetSimplesAsync returns only enabled projects.
 */
namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 报销项目信息服务
/// </summary>
public class ApplyProjectService(ReimbursementDbContext db) : BaseService<ApplyProject>(db), IApplyProjectService
{
    /// <inheritdoc />
    public async Task<IPagedList<ApplyProjectItemResponse>> PageAsync(PageApplyProjectRequest request, CancellationToken cancellationToken = default)
    {
        return await PageAsync<ApplyProjectItemResponse>(Filter(request.ItemCoding, request.ItemName), request, cancellationToken);
    }

    /// <inheritdoc />
    public Task<IEnumerable<ApplyProjectItemResponse>> GetListAsync(ListApplyProjectRequest request, CancellationToken cancellationToken = default)
    {
        return ListAsync<ApplyProjectItemResponse>(Filter(request.ItemCoding, request.ItemName), cancellationToken);
    }

    /// <inheritdoc />
    public Task<ApplyProjectResponse?> GetAsync(KeyApplyProjectRequest request, CancellationToken cancellationToken = default)
    {
        return GetAsync<ApplyProjectResponse>(request.Id, cancellationToken);
    }

    /// <inheritdoc />
    public async Task<bool> SetAsync(SetApplyProjectRequest request, CancellationToken cancellationToken = default)
    {
        // SaveAsync calls Activate after copying the request onto the entity but before adding it,
        // so a new project is still detached when Activate checks it. A non-zero Id that matches
        // no row returns false.
        return (await SaveAsync(request, false, cancellationToken, Activate)).success;
    }

    /// <inheritdoc />
    public override Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default)
    {
        // Status is set before Activate runs, so Activate compares the new value with the value
        // loaded from the database.
        return UpdateAsync(request.Id, project =>
        {
            project.Status = request.Status;
            Activate(project);
        }, cancellationToken);
    }

    /// <inheritdoc />
    public Task<bool> SyncAsync(SyncRequest<SetApplyProjectRequest> request, CancellationToken cancellationToken = default)
    {
        return SyncAsync(request.Items, async item => (await SaveAsync(item, true, cancellationToken, Activate)).success);
    }

    /// <inheritdoc />
    public Task<bool> DeleteAsync(KeyApplyProjectRequest request, CancellationToken cancellationToken = default)
    {
        return SoftDeleteAsync(request.Id, cancellationToken);
    }

    /// <inheritdoc />
    public async Task<IEnumerable<SimpleApplyProjectResponse>> GetSimplesAsync(CancellationToken cancellationToken = default)
    {
        return await ListAsync<SimpleApplyProjectResponse>(Entities.Where(p => p.Status == BaseStatus.Enable), cancellationToken);
    }

    /// <summary>
    /// An empty or null filter value adds no condition; otherwise the column must contain the given
    /// text.
    /// </summary>
    private IQueryable<ApplyProject> Filter(string? itemCoding, string? itemName)
    {
        return Entities
            .WhereIf(!string.IsNullOrEmpty(itemCoding), p => p.ItemCoding!.Contains(itemCoding!))
            .WhereIf(!string.IsNullOrEmpty(itemName), p => p.ItemName!.Contains(itemName!));
    }

    /// <summary>
    /// 项目由非启用变为启用时记录启用时间
    /// </summary>
    private void Activate(ApplyProject project)
    {
        // OriginalValue is the status as loaded. An enabled-to-enabled save keeps the old
        // ActiveTime, while a disabled-to-enabled change stamps the current time. A detached new
        // entity counts as not enabled, so a project created enabled is stamped too.
        var entry = Db.Entry(project);
        var wasEnabled = entry.State != EntityState.Detached && entry.Property(p => p.Status).OriginalValue == BaseStatus.Enable;
        if (project.Status == BaseStatus.Enable && !wasEnabled) project.ActiveTime = DateTime.Now;
    }
}
