using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;
using Rendanix.Model.Request;

namespace Rendanix.Reimbursement.Request;

/// <summary>
///     获取费用报销订单费用明细信息分页列表请求类
/// </summary>
[Serializable]
[Description("获取费用报销订单费用明细信息分页列表请求类")]
[DisplayName("获取费用报销订单费用明细信息分页列表请求类")]
public class PageCostApplyOrderDetailRequest : PageRequest
{
    /// <summary>
    ///     费用报销订单Id
    /// </summary>
    [Display(Name = "费用报销订单Id")]
    [DisplayName("费用报销订单Id")]
    public virtual long CostOrderId { get; set; }
}
