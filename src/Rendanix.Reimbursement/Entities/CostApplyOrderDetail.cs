namespace Rendanix.Reimbursement.Entities;

/// <summary>
/// 费用报销订单费用明细信息
/// </summary>
public class CostApplyOrderDetail : BaseEntity
{
    /// <summary>
    /// 费用报销订单Id
    /// </summary>
    public virtual long CostOrderId { get; set; }

    /// <summary>
    /// 费用产生科室ID
    /// </summary>
    public virtual long OrgId { get; set; }

    /// <summary>
    /// 费用产生科室名称
    /// </summary>
    public virtual string? OrgName { get; set; }

    /// <summary>
    /// 报销项目Id
    /// </summary>
    public virtual long ProjectId { get; set; }

    /// <summary>
    /// 报销项目
    /// </summary>
    public virtual string? ProjectName { get; set; }

    /// <summary>
    /// 费用类别
    /// </summary>
    public virtual string? CostType { get; set; }

    /// <summary>
    /// 费用编码
    /// </summary>
    public virtual string? CostCode { get; set; }

    /// <summary>
    /// 费用名称
    /// </summary>
    public virtual string? CostName { get; set; }

    /// <summary>
    /// 费用医保编码
    /// </summary>
    public virtual string? MedicareCode { get; set; }

    /// <summary>
    /// 费用医保名称
    /// </summary>
    public virtual string? MedicareName { get; set; }

    /// <summary>
    /// 单价
    /// </summary>
    public virtual decimal UnitPrice { get; set; }

    /// <summary>
    /// 单位
    /// </summary>
    public virtual string? Unit { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    public virtual decimal Quantity { get; set; }

    /// <summary>
    /// 总金额
    /// </summary>
    public virtual decimal TotalMoney { get; set; }

    /// <summary>
    /// 医保类别
    /// </summary>
    public virtual MedicareType MedicareType { get; set; }

    /// <summary>
    /// 已经报销金额
    /// </summary>
    public virtual decimal YetBackMoney { get; set; }

    /// <summary>
    /// 未报销金额
    /// </summary>
    public virtual decimal NotBackMoney { get; set; }

    /// <summary>
    /// 收费时间
    /// </summary>
    public virtual DateTime CostDate { get; set; }

    /// <summary>
    /// 收费人员名称
    /// </summary>
    public virtual string? CostUserName { get; set; }

    /// <summary>
    /// 费用来源
    /// </summary>
    public virtual CostsRootIn CostsRootIn { get; set; }

    /// <summary>
    /// 二次报销比例
    /// </summary>
    public virtual decimal TwiceRatio { get; set; }

    /// <summary>
    /// 二次报销费用
    /// </summary>
    public virtual decimal TwiceCost { get; set; }

    /// <summary>
    /// 二次报销标记类型
    /// </summary>
    public virtual ReimbSignType SignType { get; set; }
}
