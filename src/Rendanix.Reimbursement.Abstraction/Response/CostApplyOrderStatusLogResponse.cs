using Rendanix.Extension;
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.Reimbursement.Response;

/// <summary>
/// 费用报销订单状态更改日志记录信息对象响应类
/// </summary>
/// <remarks>
/// 尽量不要在此对象中定义枚举等类型，如在此类中定义的话，只有在明确导出此对象时，才会被导出为枚举对象
/// </remarks>
[Serializable]
[Description("费用报销订单状态更改日志记录信息对象响应类")]
[DisplayName("费用报销订单状态更改日志记录信息对象响应类")]
public class CostApplyOrderStatusLogResponse : IResponse
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    /// <summary>
    /// 租户Id
    /// </summary>
    [Display(Name = "租户Id")]
    [DisplayName("租户Id")]
    public virtual long TenantId { get; set; }

    /// <summary>
    /// 费用报销订单Id
    /// </summary>
    [Display(Name = "费用报销订单Id")]
    [DisplayName("费用报销订单Id")]
    public virtual long CostOrderId { get; set; }

    /// <summary>
    /// 变化前状态值
    /// </summary>
    [Display(Name = "变化前状态值")]
    [DisplayName("变化前状态值")]
    public virtual int BeforOrderStatus { get; set; }

    /// <summary>
    /// 当前状态值
    /// </summary>
    [Display(Name = "当前状态值")]
    [DisplayName("当前状态值")]
    public virtual int OrderStatus { get; set; }

    /// <summary>
    /// 审核人员账号
    /// </summary>
    [Display(Name = "审核人员账号")]
    [DisplayName("审核人员账号")]
    public virtual string AudioAccount { get; set; }

    /// <summary>
    /// 审核人员真实姓名
    /// </summary>
    [Display(Name = "审核人员真实姓名")]
    [DisplayName("审核人员真实姓名")]
    public virtual string AudioName { get; set; }

    /// <summary>
    /// 审核时间
    /// </summary>
    [Display(Name = "审核时间")]
    [DisplayName("审核时间")]
    public virtual DateTime AudioDate { get; set; }

    /// <summary>
    /// 审核意见
    /// </summary>
    [Display(Name = "审核意见")]
    [DisplayName("审核意见")]
    public virtual string AuditOpinion { get; set; }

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
