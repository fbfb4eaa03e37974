namespace Rendanix.Reimbursement.Request;

/// <summary>
///     报销单流程状态设置请求类
/// </summary>
[Serializable]
[Description("报销单流程状态设置请求类")]
[DisplayName("报销单流程状态设置请求类")]
public class SetOrderStatusRequest : BaseIdRequest
{
    /// <summary>
    ///     流程状态
    /// </summary>
    [Display(Name = "流程状态")]
    [DisplayName("流程状态")]
    public virtual OrderStatus OrderStatus { get; set; }
}
