using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;
using Rendanix.Model.Request;

namespace Rendanix.Reimbursement.Request;

/// <summary>
///     设置报销项目信息请求类
/// </summary>
[Serializable]
[Description("设置报销项目信息请求类")]
[DisplayName("设置报销项目信息请求类")]
public class SetApplyProjectRequest : IBaseId, IBaseStatus, IOrder, IRemark, ISynchronousItem
{
    #region IBaseId 接口

    /// <summary>
    ///     主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    #endregion

    /// <summary>
    ///     分类编码
    /// </summary>
    [Display(Name = "分类编码")]
    [DisplayName("分类编码")]
    public virtual string ClassificationCode { get; set; }

    /// <summary>
    ///     分类名称
    /// </summary>
    [Display(Name = "分类名称")]
    [DisplayName("分类名称")]
    public virtual string ClassificationName { get; set; }

    /// <summary>
    ///     药品类别
    /// </summary>
    [Display(Name = "药品类别")]
    [DisplayName("药品类别")]
    public virtual string DrugType { get; set; }

    /// <summary>
    ///     项目编码
    /// </summary>
    [Display(Name = "项目编码")]
    [DisplayName("项目编码")]
    public virtual string ItemCoding { get; set; }

    /// <summary>
    ///     项目名称
    /// </summary>
    [Display(Name = "项目名称")]
    [DisplayName("项目名称")]
    public virtual string ItemName { get; set; }

    /// <summary>
    ///     报销比例
    /// </summary>
    [Display(Name = "报销比例")]
    [DisplayName("报销比例")]
    public virtual decimal Ratio { get; set; }

    /// <summary>
    ///     二次报销比例
    /// </summary>
    [Display(Name = "二次报销比例")]
    [DisplayName("二次报销比例")]
    public virtual decimal TwiceRatio { get; set; } = 100;

    #region ISynchronousItem 接口

    /// <summary>
    ///     是否为从外部同步过来的数据
    /// </summary>
    [Display(Name = "是否为从外部同步过来的数据")]
    [DisplayName("是否为从外部同步过来的数据")]
    public virtual bool IsSynchronous { get; set; }

    #endregion

    #region IOrder 接口

    /// <summary>
    ///     排序
    /// </summary>
    [Display(Name = "排序")]
    [DisplayName("排序")]
    public virtual int OrderNo { get; set; }

    #endregion

    #region IRemark 接口

    /// <summary>
    ///     备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string? Remark { get; set; }

    #endregion

    #region IStatus 接口

    /// <summary>
    ///     状态
    /// </summary>
    [Display(Name = "状态")]
    [DisplayName("状态")]
    public virtual BaseStatus Status { get; set; } = BaseStatus.Enable;

    #endregion
}
