using Rendanix.Extension;
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.Reimbursement.Response;

/// <summary>
/// 费用报销订单费用明细信息列表元素响应类
/// </summary>
/// <remarks>
/// 尽量不要在此对象中定义枚举等类型，如在此类中定义的话，只有在明确导出此对象时，才会被导出为枚举对象
/// </remarks>
[Serializable]
[Description("费用报销订单费用明细信息列表元素响应类")]
[DisplayName("费用报销订单费用明细信息列表元素响应类")]
public class CostApplyOrderDetailItemResponse : IResponse
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 费用报销订单Id
    /// </summary>
    [Display(Name = "费用报销订单Id")]
    [DisplayName("费用报销订单Id")]
    public virtual long CostOrderId { get; set; }

    /// <summary>
    /// 费用产生科室ID，三方厂家数据机构数据唯一标识
    /// </summary>
    [Display(Name = "费用产生科室ID，三方厂家数据机构数据唯一标识")]
    [DisplayName("费用产生科室ID，三方厂家数据机构数据唯一标识")]
    public virtual long OrgId { get; set; }

    /// <summary>
    /// 费用产生科室名称
    /// </summary>
    [Display(Name = "费用产生科室名称")]
    [DisplayName("费用产生科室名称")]
    public virtual string OrgName { get; set; }

    /// <summary>
    /// 项目 ID
    /// </summary>
    [Display(Name = "项目 ID")]
    [DisplayName("项目 ID")]
    public virtual long ProjectId { get; set; }

    /// <summary>
    /// 报销项目
    /// </summary>
    [Display(Name = "报销项目")]
    [DisplayName("报销项目")]
    public virtual string ProjectName { get; set; }

    /// <summary>
    /// 费用类别
    /// </summary>
    [Display(Name = "费用类别")]
    [DisplayName("费用类别")]
    public virtual string CostType { get; set; }

    /// <summary>
    /// 费用编码
    /// </summary>
    [Display(Name = "费用编码")]
    [DisplayName("费用编码")]
    public virtual string CostCode { get; set; }

    /// <summary>
    /// 费用名称
    /// </summary>
    [Display(Name = "费用名称")]
    [DisplayName("费用名称")]
    public virtual string CostName { get; set; }

    /// <summary>
    /// 费用医保编码
    /// </summary>
    [Display(Name = "费用医保编码")]
    [DisplayName("费用医保编码")]
    public virtual string MedicareCode { get; set; }

    /// <summary>
    /// 费用医保名称
    /// </summary>
    [Display(Name = "费用医保名称")]
    [DisplayName("费用医保名称")]
    public virtual string MedicareName { get; set; }

    /// <summary>
    /// 单价
    /// </summary>
    [Display(Name = "单价")]
    [DisplayName("单价")]
    public virtual decimal UnitPrice { get; set; }

    /// <summary>
    /// 单位
    /// </summary>
    [Display(Name = "单位")]
    [DisplayName("单位")]
    public virtual string Unit { get; set; }

    /// <summary>
    /// 数量
    /// </summary>
    [Display(Name = "数量")]
    [DisplayName("数量")]
    public virtual decimal Quantity { get; set; }

    /// <summary>
    /// 总金额
    /// </summary>
    [Display(Name = "总金额")]
    [DisplayName("总金额")]
    public virtual decimal TotalMoney { get; set; }

    /// <summary>
    /// 医保类别 0自费、1甲、2乙
    /// </summary>
    [Display(Name = "医保类别")]
    [DisplayName("医保类别")]
    public virtual int MedicareType { get; set; }

    /// <summary>
    /// 已经报销金额
    /// </summary>
    [Display(Name = "已经报销金额")]
    [DisplayName("已经报销金额")]
    public virtual decimal YetBackMoney { get; set; }

    /// <summary>
    /// 未报销金额
    /// </summary>
    [Display(Name = "未报销金额")]
    [DisplayName("未报销金额")]
    public virtual decimal NotBackMoney { get; set; }

    /// <summary>
    /// 收费时间
    /// </summary>
    [Display(Name = "收费时间")]
    [DisplayName("收费时间")]
    public virtual DateTime CostDate { get; set; }

    /// <summary>
    /// 收费人员名称
    /// </summary>
    [Display(Name = "收费人员名称")]
    [DisplayName("收费人员名称")]
    public virtual string CostUserName { get; set; }

    /// <summary>
    /// 费用来源
    /// </summary>
    [Display(Name = "费用来源")]
    [DisplayName("费用来源")]
    public virtual int CostsRootIn { get; set; }

    /// <summary>
    /// 二次报销比例
    /// </summary>
    [Display(Name = "二次报销比例")]
    [DisplayName("二次报销比例")]
    public virtual decimal TwiceRatio { get; set; }

    /// <summary>
    /// 二次报销费用
    /// </summary>
    [Display(Name = "二次报销费用")]
    [DisplayName("二次报销费用")]
    public virtual decimal TwiceCost { get; set; }

    /// <summary>
    /// 二次报销标记类型
    /// </summary>
    [Display(Name = "二次报销标记类型")]
    [DisplayName("二次报销标记类型")]
    public virtual ReimbSignType SignType { get; set; }

    /// <summary>
    /// 是否为从外部同步过来的数据
    /// </summary>
    [Display(Name = "是否为从外部同步过来的数据")]
    [DisplayName("是否为从外部同步过来的数据")]
    public virtual bool IsSynchronous { get; set; }

    /// <summary>
    /// 检索码
    /// </summary>
    [Display(Name = "检索码")]
    [DisplayName("检索码")]
    public virtual string RetrievalCode { get; set; }

    /// <summary>
    /// 排序
    /// </summary>
    [Display(Name = "排序")]
    [DisplayName("排序")]
    public virtual int OrderNo { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }

    /// <summary>
    /// 状态
    /// </summary>
    [Display(Name = "状态")]
    [DisplayName("状态")]
    public virtual BaseStatus Status { get; set; }

    /// <summary>
    /// 创建者姓名
    /// </summary>
    [Display(Name = "创建者姓名")]
    [DisplayName("创建者姓名")]
    public virtual string? CreateUserName { get; set; }

    /// <summary>
    /// 创建时间
    /// </summary>
    [Display(Name = "创建时间")]
    [DisplayName("创建时间")]
    public virtual DateTime? CreateTime { get; set; }

    /// <summary>
    /// 创建者Id
    /// </summary>
    [Display(Name = "创建者Id")]
    [DisplayName("创建者Id")]
    public virtual long CreateBy { get; set; }

    /// <summary>
    /// 修改者姓名
    /// </summary>
    [Display(Name = "修改者姓名")]
    [DisplayName("修改者姓名")]
    public virtual string? ModifyUserName { get; set; }

    /// <summary>
    /// 修改者Id
    /// </summary>
    [Display(Name = "修改者Id")]
    [DisplayName("修改者Id")]
    public virtual long ModifyBy { get; set; }

    /// <summary>
    /// 更新时间
    /// </summary>
    [Display(Name = "更新时间")]
    [DisplayName("更新时间")]
    public virtual DateTime? ModifyTime { get; set; }

    /// <summary>
    /// 软删除
    /// </summary>
    [Display(Name = "软删除")]
    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
}
