/*
 * Supplies the shared CRUD steps that each entity service builds on. Reads pass a query through
 * Sort and map entities with Adapt. Writes load the tracked entity with FindAsync, change it and
 * call SaveChangesAsync on the same context, so any other tracked changes are saved with it.
 * Missing or soft-deleted rows yield null or false.
 */
using System.Linq.Expressions;

namespace Rendanix.Reimbursement.Service;

/// <summary>
/// 服务基类：分页、列表、单条查询、保存、字段更新与启/禁用状态设置
/// </summary>
public abstract class BaseService<TEntity>(ReimbursementDbContext db) where TEntity : BaseEntity, new()
{
    /// <summary>
    /// 数据库上下文
    /// </summary>
    protected ReimbursementDbContext Db { get; } = db;

    /// <summary>
    /// 实体集合
    /// </summary>
    protected DbSet<TEntity> Entities => Db.Set<TEntity>();

    /// <summary>
    /// 设置启/禁用状态
    /// </summary>
    public virtual Task<bool> SetStatusAsync(SetStatusRequest request, CancellationToken cancellationToken = default)
    {
        return UpdateAsync(request.Id, entity => entity.Status = request.Status, cancellationToken);
    }

    /// <summary>
    /// 按排序号、主键排序
    /// </summary>
    protected static IQueryable<TEntity> Sort(IQueryable<TEntity> query)
    {
        // Using Id as the tie-breaker gives a stable order, so rows with equal OrderNo do not
        // shift between pages.
        return query.OrderBy(e => e.OrderNo).ThenBy(e => e.Id);
    }

    /// <summary>
    /// 分页查询，实体按名称映射为列表元素
    /// </summary>
    protected Task<PagedList<TItem>> PageAsync<TItem>(IQueryable<TEntity> query, PageRequest request, CancellationToken cancellationToken)
    {
        return PageAsync(query, request, (entities, _) => Task.FromResult(entities.Adapt<IEnumerable<TItem>>()), cancellationToken);
    }

    /// <summary>
    /// 分页查询，实体由 map 转换为列表元素
    /// </summary>
    protected async Task<PagedList<TItem>> PageAsync<TItem>(IQueryable<TEntity> query, PageRequest request,
        Func<List<TEntity>, CancellationToken, Task<IEnumerable<TItem>>> map, CancellationToken cancellationToken)
    {
        // The total counts the whole filtered query; only the page itself is sorted and fetched.
        // Page is 1-based: Page 3 with Size 20 skips 40 rows and takes 20.
        var total = await query.CountAsync(cancellationToken);
        var entities = await Sort(query).Skip((request.Page - 1) * request.Size).Take(request.Size).ToListAsync(cancellationToken);
        return new PagedList<TItem>(await map(entities, cancellationToken), total, request.Page, request.Size);
    }

    /// <summary>
    /// 列表查询
    /// </summary>
    protected async Task<IEnumerable<TItem>> ListAsync<TItem>(IQueryable<TEntity> query, CancellationToken cancellationToken)
    {
        return (await Sort(query).ToListAsync(cancellationToken)).Adapt<List<TItem>>();
    }

    /// <summary>
    /// 按主键查询单条记录，不存在时返回 null
    /// </summary>
    protected Task<TEntity?> FindAsync(long id, CancellationToken cancellationToken)
    {
        return Entities.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);
    }

    /// <summary>
    /// 按主键查询单条记录并映射为响应类
    /// </summary>
    protected async Task<TResponse?> GetAsync<TResponse>(long id, CancellationToken cancellationToken) where TResponse : class
    {
        return (await FindAsync(id, cancellationToken))?.Adapt<TResponse>();
    }

    /// <summary>
    /// 保存请求：主键为 0 时新增，否则更新；同步保存的记录标记为外部同步数据
    /// </summary>
    protected async Task<(bool success, long id)> SaveAsync<TRequest>(TRequest request, bool isSync, CancellationToken cancellationToken,
        Action<TEntity>? fill = null) where TRequest : IBaseId
    {
        // Id 0 creates a new entity. Any other Id must match a non-deleted row; otherwise (false,
        // 0) is returned and nothing is saved.
        var entity = request.Id == 0 ? new TEntity() : await FindAsync(request.Id, cancellationToken);
        if (entity == null) return (false, 0);
        // Adapt copies the request onto the entity and then fill runs, so fill sees the mapped
        // values and can override them. For a new entity this happens before Add, so the entity is
        // still detached at that point.
        request.Adapt(entity);
        if (isSync) entity.IsSynchronous = true;
        fill?.Invoke(entity);
        if (entity.Id == 0)
        {
            entity.CreateTime = DateTime.Now;
            Entities.Add(entity);
        }
        else
        {
            entity.ModifyTime = DateTime.Now;
        }

        await Db.SaveChangesAsync(cancellationToken);
        // For a new entity, Id is read after SaveChangesAsync, so it carries the key assigned on
        // insert.
        return (true, entity.Id);
    }

    /// <summary>
    /// 逐条同步保存，全部成功时返回 true
    /// </summary>
    protected static async Task<bool> SyncAsync<TRequest>(IEnumerable<TRequest> items, Func<TRequest, Task<bool>> save)
    {
        var success = true;
        // &= does not short-circuit, so every item is saved even after a failure. The result is
        // false if any item failed and true for an empty list.
        foreach (var item in items) success &= await save(item);
        return success;
    }

    /// <summary>
    /// 更新单条记录，不存在时返回 false
    /// </summary>
    protected async Task<bool> UpdateAsync(long id, Action<TEntity> change, CancellationToken cancellationToken)
    {
        var entity = await FindAsync(id, cancellationToken);
        if (entity == null) return false;
        // The change runs on the tracked entity, and ModifyTime is set afterwards. Anything else
        // added to the context inside change is saved in the same SaveChangesAsync.
        change(entity);
        entity.ModifyTime = DateTime.Now;
        await Db.SaveChangesAsync(cancellationToken);
        return true;
    }

    /// <summary>
    /// 软删除单条记录
    /// </summary>
    protected Task<bool> SoftDeleteAsync(long id, CancellationToken cancellationToken)
    {
        // After this the query filter hides the row, so a second delete of the same Id returns
        // false.
        return UpdateAsync(id, entity => entity.IsDeleted = true, cancellationToken);
    }
}

/// <summary>
/// 查询拓展类
/// </summary>
public static class QueryableExtensions
{
    /// <summary>
    /// 条件成立时追加筛选条件
    /// </summary>
    public static IQueryable<T> WhereIf<T>(this IQueryable<T> query, bool condition, Expression<Func<T, bool>> predicate)
    {
        return condition ? query.Where(predicate) : query;
    }
}
