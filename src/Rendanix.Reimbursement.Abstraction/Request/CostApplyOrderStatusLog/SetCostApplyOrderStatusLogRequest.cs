using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

namespace Rendanix.Reimbursement.Request;

/// <summary>
///     设置费用报销订单状态更改日志记录信息请求类
/// </summary>
[Serializable]
[Description("设置费用报销订单状态更改日志记录信息请求类")]
[DisplayName("设置费用报销订单状态更改日志记录信息请求类")]
public class SetCostApplyOrderStatusLogRequest : IBaseId, ITenantId, IBaseStatus, IOrder, IRemark
{
    #region IBaseId 接口

    /// <summary>
    ///     主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    #endregion

    #region ITenantId 接口

    /// <summary>
    ///     租户Id
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }

    #endregion

    /// <summary>
    ///     费用报销订单Id
    /// </summary>
    [Display(Name = "费用报销订单Id")]
    [DisplayName("费用报销订单Id")]
    public virtual long CostOrderId { get; set; }

    /// <summary>
    ///     变化前状态值
    /// </summary>
    [Display(Name = "变化前状态值")]
    [DisplayName("变化前状态值")]
    public virtual OrderStatus BeforOrderStatus { get; set; }

    /// <summary>
    ///     当前状态值
    /// </summary>
    [Display(Name = "当前状态值")]
    [DisplayName("当前状态值")]
    public virtual OrderStatus OrderStatus { get; set; }

    /// <summary>
    ///     审核人员账号
    /// </summary>
    [Display(Name = "审核人员账号")]
    [DisplayName("审核人员账号")]
    public virtual string AudioAccount { get; set; }

    /// <summary>
    ///     审核人员真实姓名
    /// </summary>
    [Display(Name = "审核人员真实姓名")]
    [DisplayName("审核人员真实姓名")]
    public virtual string AudioName { get; set; }

    /// <summary>
    ///     审核时间
    /// </summary>
    [Display(Name = "审核时间")]
    [DisplayName("审核时间")]
    public virtual DateTime AudioDate { get; set; }

    /// <summary>
    ///     审核意见
    /// </summary>
    [Display(Name = "审核意见")]
    [DisplayName("审核意见")]
    public virtual string? AuditOpinion { get; set; }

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
    public virtual BaseStatus Status { get; set; }

    #endregion
}
