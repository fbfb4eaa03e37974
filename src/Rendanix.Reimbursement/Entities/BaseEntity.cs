namespace Rendanix.Reimbursement.Entities;

/// <summary>
/// 实体基类（排序、备注、状态、同步标记与审计字段）
/// </summary>
public abstract class BaseEntity : IEntity, IOrder, IRemark, IBaseStatus, ISynchronousItem
{
    /// <summary>
    /// 主键Id
    /// </summary>
    public virtual long Id { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    public virtual int OrderNo { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    public virtual string? Remark { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    public virtual BaseStatus Status { get; set; }

    /// <summary>
    /// 是否为从外部同步过来的数据
    /// </summary>
    public virtual bool IsSynchronous { get; set; }

    /// <summary>
    /// 检索码
    /// </summary>
    public virtual string RetrievalCode { get; set; } = string.Empty;

    /// <summary>
    /// 创建者姓名
    /// </summary>
    public virtual string? CreateUserName { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    public virtual DateTime? CreateTime { get; set; }

    /// <summary>
    /// 创建者Id
    /// </summary>
    public virtual long CreateBy { get; set; }

    /// <summary>
    /// 修改者姓名
    /// </summary>
    public virtual string? ModifyUserName { get; set; }

    /// <summary>
    /// 修改者Id
    /// </summary>
    public virtual long ModifyBy { get; set; }

    /// <summary>
    /// 更新时间
    /// </summary>
    public virtual DateTime? ModifyTime { get; set; }

    /// <summary>
    /// 软删除
    /// </summary>
    public virtual bool IsDeleted { get; set; }
}
