namespace Rendanix.Model;

/// <summary>
/// 分页列表接口
/// </summary>
public interface IPagedList<T>
{
    /// <summary>
    /// 列表数据集
    /// </summary>
    IEnumerable<T> Items { get; }

    /// <summary>
    /// 数据总行数
    /// </summary>
    int Total { get; }

    /// <summary>
    /// 当前页码
    /// </summary>
    int Page { get; }

    /// <summary>
    /// 页大小
    /// </summary>
    int Size { get; }
}

/// <summary>
/// 分页列表
/// </summary>
[Serializable]
public class PagedList<T> : IPagedList<T>
{
    /// <summary>
    /// 分页列表构造函数
    /// </summary>
    public PagedList()
    {
    }

    /// <summary>
    /// 分页列表带参构造函数
    /// </summary>
    /// <param name="items">列表数据集</param>
    /// <param name="total">数据总行数</param>
    /// <param name="page">当前页码</param>
    /// <param name="size">页大小</param>
    public PagedList(IEnumerable<T> items, int total, int page, int size)
    {
        Items = items;
        Total = total;
        Page = page;
        Size = size;
    }

    /// <summary>
    /// 列表数据集
    /// </summary>
    public virtual IEnumerable<T> Items { get; set; } = [];

    /// <summary>
    /// 数据总行数
    /// </summary>
    public virtual int Total { get; set; }

    /// <summary>
    /// 当前页码
    /// </summary>
    public virtual int Page { get; set; }

    /// <summary>
    /// 页大小
    /// </summary>
    public virtual int Size { get; set; }
}
