namespace Rendanix.Reimbursement.Request;

/// <summary>
///     医保类别设置请求类
/// </summary>
[Serializable]
[Description("医保类别设置请求类")]
[DisplayName("医保类别设置请求类")]
public class SetMedicareTypeRequest : BaseIdRequest, IMedicareType
{
    /// <summary>
    ///     医保类别
    /// </summary>
    [Display(Name = "医保类别")]
    [DisplayName("医保类别")]
    public virtual MedicareType MedicareType { get; set; }
}
