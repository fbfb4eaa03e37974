using System.ComponentModel;
using Rendanix.Model;
using Furion.DependencyInjection;

namespace Rendanix.Reimbursement.Response;

/// <summary>
/// 报销项目信息对象响应类
/// </summary>
/// <seealso cref="IResponse" />
public class SimpleApplyProjectResponse : IResponse, IEntity
{

    /// <summary>
    /// 主键Id
    /// </summary>
    /// <value>The identifier.</value>
    [Display(Name = "主键Id")]

    [DisplayName("主键Id")]
    public virtual long Id { get; set; }
    /// <summary>
    /// 项目编码
    /// </summary>
    /// <value>The item coding.</value>
    [Display(Name = "项目编码")]

    [DisplayName("项目编码")]
    public virtual string? ItemCoding { get; set; }
    /// <summary>
    /// 项目名称
    /// </summary>
    /// <value>The name of the item.</value>
    [Display(Name = "项目名称")]

    [DisplayName("项目名称")]
    public virtual string ItemName { get; set; } = default!;
    /// <summary>
    /// 报销比例
    /// </summary>
    /// <value>The ratio.</value>
    [Display(Name = "报销比例")]

    [DisplayName("报销比例")]
    public virtual decimal Ratio { get; set; }
    /// <summary>
    /// 二次报销比例
    /// </summary>
    /// <value>The twice ratio.</value>
    [Display(Name = "二次报销比例")]

    [DisplayName("二次报销比例")]
    public virtual decimal TwiceRatio { get; set; }
    /// <summary>
    /// 状态
    /// </summary>
    /// <value>The status.</value>
    [Display(Name = "状态")]

    [DisplayName("状态")]
    public virtual BaseStatus Status { get; set; }
 }
