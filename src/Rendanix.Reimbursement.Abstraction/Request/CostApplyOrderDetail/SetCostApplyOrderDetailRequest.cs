using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

namespace Rendanix.Reimbursement.Request;

/// <summary>
///     设置费用报销订单费用明细信息请求类
/// </summary>
[Serializable]
[Description("设置费用报销订单费用明细信息请求类")]
[DisplayName("设置费用报销订单费用明细信息请求类")]
public class SetCostApplyOrderDetailRequest : IBaseId, IOrgId, IMedicareType, ISynchronousItem, IOrder, IRemark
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
    ///     费用报销订单Id
    /// </summary>
    [Display(Name = "费用报销订单Id")]
    [DisplayName("费用报销订单Id")]
    public virtual long CostOrderId { get; set; }

    /// <summary>
    ///     费用产生科室ID，三方厂家数据机构数据唯一标识
    /// </summary>
    [Display(Name = "费用产生科室ID，三方厂家数据机构数据唯一标识")]
    [DisplayName("费用产生科室ID，三方厂家数据机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    ///     费用产生科室名称
    /// </summary>
    [Display(Name = "费用产生科室名称")]
    [DisplayName("费用产生科室名称")]
    public virtual string? OrgName { get; set; }

    /// <summary>
    ///     项目 ID
    /// </summary>
    [Display(Name = "项目 ID")]
    [DisplayName("项目 ID")]
    public virtual long ProjectId { get; set; }

    /// <summary>
    ///     报销项目
    /// </summary>
    [Display(Name = "报销项目")]
    [DisplayName("报销项目")]
    public virtual string ProjectName { get; set; }

    /// <summary>
    ///     费用类别
    /// </summary>
    [Display(Name = "费用类别")]
    [DisplayName("费用类别")]
    public virtual string? CostType { get; set; }

    /// <summary>
    ///     费用编码
    /// </summary>
    [Display(Name = "费用编码")]
    [DisplayName("费用编码")]
    public virtual string? CostCode { get; set; }

    /// <summary>
    ///     费用名称
    /// </summary>
    [Display(Name = "费用名称")]
    [DisplayName("费用名称")]
    public virtual string CostName { get; set; }

    /// <summary>
    ///     费用医保编码
    /// </summary>
    [Display(Name = "费用医保编码")]
    [DisplayName("费用医保编码")]
    public virtual string MedicareCode { get; set; }

    /// <summary>
    ///     费用医保名称
    /// </summary>
    [Display(Name = "费用医保名称")]
    [DisplayName("费用医保名称")]
    public virtual string MedicareName { get; set; }

    /// <summary>
    ///     单价
    /// </summary>
    [Display(Name = "单价")]
    [DisplayName("单价")]
    public virtual decimal UnitPrice { get; set; }

    /// <summary>
    ///     单位
    /// </summary>
    [Display(Name = "单位")]
    [DisplayName("单位")]
    public virtual string? Unit { get; set; }

    /// <summary>
    ///     数量
    /// </summary>
    [Display(Name = "数量")]
    [DisplayName("数量")]
    public virtual decimal Quantity { get; set; }

    /// <summary>
    ///     总金额
    /// </summary>
    [Display(Name = "总金额")]
    [DisplayName("总金额")]
    public virtual decimal TotalMoney { get; set; }

    /// <summary>
    ///     医保类别
    /// </summary>
    [Display(Name = "医保类别")]
    [DisplayName("医保类别")]
    public virtual MedicareType MedicareType { get; set; }

    /// <summary>
    ///     已经报销金额
    /// </summary>
    [Display(Name = "已经报销金额")]
    [DisplayName("已经报销金额")]
    public virtual decimal YetBackMoney { get; set; }

    /// <summary>
    ///     未报销金额
    /// </summary>
    [Display(Name = "未报销金额")]
    [DisplayName("未报销金额")]
    public virtual decimal NotBackMoney { get; set; }

    /// <summary>
    ///     收费时间
    /// </summary>
    [Display(Name = "收费时间")]
    [DisplayName("收费时间")]
    public virtual DateTime CostDate { get; set; }

    /// <summary>
    ///     收费人员名称
    /// </summary>
    [Display(Name = "收费人员名称")]
    [DisplayName("收费人员名称")]
    public virtual string? CostUserName { get; set; }

    /// <summary>
    ///     费用来源
    /// </summary>
    [Display(Name = "费用来源")]
    [DisplayName("费用来源")]
    public virtual CostsRootIn CostsRootIn { get; set; }

    /// <summary>
    ///     二次报销比例
    /// </summary>
    [Display(Name = "二次报销比例")]
    [DisplayName("二次报销比例")]
    public virtual decimal TwiceRatio { get; set; }

    /// <summary>
    ///     二次报销费用
    /// </summary>
    [Display(Name = "二次报销费用")]
    [DisplayName("二次报销费用")]
    public virtual decimal TwiceCost { get; set; }

    /// <summary>
    ///     二次报销标记类型
    /// </summary>
    [Display(Name = "二次报销标记类型")]
    [DisplayName("二次报销标记类型")]
    public virtual ReimbSignType SignType { get; set; }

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
