namespace Rendanix.Reimbursement.Request;

/// <summary>
///     费用来源设置请求类
/// </summary>
[Serializable]
[Description("费用来源设置请求类")]
[DisplayName("费用来源设置请求类")]
public class SetCostsRootInRequest : BaseIdRequest
{
    /// <summary>
    ///     费用来源
    /// </summary>
    [Display(Name = "费用来源")]
    [DisplayName("费用来源")]
    public virtual CostsRootIn CostsRootIn { get; set; }
}
