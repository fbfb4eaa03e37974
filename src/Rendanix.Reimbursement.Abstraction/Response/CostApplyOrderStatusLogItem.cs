using Rendanix.Extension;
using Rendanix.Model;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.Reimbursement.Response;

/// <summary>
/// 费用报销订单状态更改日志记录信息列表元素响应类
/// </summary>
/// <remarks>
/// 尽量不要在此对象中定义枚举等类型，如在此类中定义的话，只有在明确导出此对象时，才会被导出为枚举对象
/// </remarks>
public class CostApplyOrderStatusLogItem : IResponse
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }
    /// <summary>
    /// 当前状态值
    /// </summary>
    [Display(Name = "当前状态值")]
    [DisplayName("当前状态值")]
    public virtual OrderStatus OrderStatus { get; set; }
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
    /// 备注
    /// </summary>
    [Display(Name = "备注")]
    [DisplayName("备注")]
    public virtual string Remark { get; set; }

}
