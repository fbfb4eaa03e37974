/*
 * Maps the five reimbursement entity types to PostgreSQL tables whose names come from TableNames,
 * and adds a unique index on order codes. Every entity also gets a soft-delete query filter, so
 * rows with IsDeleted set are left out of all LINQ queries through this context.
 */
namespace Rendanix.Reimbursement;

/// <summary>
/// 费用报销数据库上下文，表名取自 TableNames，软删除的记录不参与查询
/// </summary>
public class ReimbursementDbContext(DbContextOptions<ReimbursementDbContext> options) : DbContext(options)
{
    /// <summary>
    /// Runs once before the first context is constructed, so the Npgsql switch is set before this
    /// context issues any query.
    /// </summary>
    static ReimbursementDbContext()
    {
        // 数据库中的时间一律按不带时区的 timestamp 存取
        AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
    }

    /// <summary>
    /// 报销项目信息
    /// </summary>
    public DbSet<ApplyProject> ApplyProjects => Set<ApplyProject>();

    /// <summary>
    /// 报销对象信息
    /// </summary>
    public DbSet<ApplyUser> ApplyUsers => Set<ApplyUser>();

    /// <summary>
    /// 费用报销订单信息
    /// </summary>
    public DbSet<CostApplyOrder> CostApplyOrders => Set<CostApplyOrder>();

    /// <summary>
    /// 费用报销订单费用明细信息
    /// </summary>
    public DbSet<CostApplyOrderDetail> CostApplyOrderDetails => Set<CostApplyOrderDetail>();

    /// <summary>
    /// 费用报销订单状态更改日志记录信息
    /// </summary>
    public DbSet<CostApplyOrderStatusLog> CostApplyOrderStatusLogs => Set<CostApplyOrderStatusLog>();

    /// <inheritdoc />
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        Table<ApplyProject>(modelBuilder, TableNames.ApplyProject);
        Table<ApplyUser>(modelBuilder, TableNames.ApplyUser);
        Table<CostApplyOrder>(modelBuilder, TableNames.CostApplyOrder).HasIndex(o => o.OrderCode).IsUnique();
        Table<CostApplyOrderDetail>(modelBuilder, TableNames.CostApplyOrderDetail);
        Table<CostApplyOrderStatusLog>(modelBuilder, TableNames.CostApplyOrderStatusLog);
    }

    /// <summary>
    /// Shared per-entity setup. Because of the filter it adds, FirstOrDefault, Any and Sum over
    /// these sets never see soft-deleted rows, and looking up a deleted row by Id finds nothing.
    /// </summary>
    private static Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<T> Table<T>(ModelBuilder modelBuilder, string name) where T : BaseEntity
    {
        return modelBuilder.Entity<T>().ToTable(name).HasQueryFilter(e => !e.IsDeleted);
    }
}
