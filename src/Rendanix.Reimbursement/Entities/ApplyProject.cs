namespace Rendanix.Reimbursement.Entities;

/// <summary>
/// 报销项目信息
/// </summary>
public class ApplyProject : BaseEntity
{
    /// <summary>
    /// 分类编码
    /// </summary>
    public virtual string? ClassificationCode { get; set; }

    /// <summary>
    /// 分类名称
    /// </summary>
    public virtual string? ClassificationName { get; set; }

    /// <summary>
    /// 药品类别
    /// </summary>
    public virtual string? DrugType { get; set; }

    /// <summary>
    /// 项目编码
    /// </summary>
    public virtual string? ItemCoding { get; set; }

    /// <summary>
    /// 项目名称
    /// </summary>
    public virtual string? ItemName { get; set; }

    /// <summary>
    /// 报销比例
    /// </summary>
    public virtual decimal Ratio { get; set; }

    /// <summary>
    /// 二次报销比例
    /// </summary>
    public virtual decimal TwiceRatio { get; set; }

    /// <summary>
    /// 启用时间
    /// </summary>
    public virtual DateTime ActiveTime { get; set; }
}
