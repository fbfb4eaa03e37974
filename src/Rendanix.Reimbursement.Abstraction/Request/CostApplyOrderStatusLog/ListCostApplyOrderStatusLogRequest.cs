using System.ComponentModel;
using Rendanix.Model;

namespace Rendanix.Reimbursement.Request;

/// <summary>
///     获取费用报销订单状态更改日志记录信息列表请求类
/// </summary>
[Serializable]
[Description("获取费用报销订单状态更改日志记录信息列表请求类")]
[DisplayName("获取费用报销订单状态更改日志记录信息列表请求类")]
public class ListCostApplyOrderStatusLogRequest : IRequest
{
}
