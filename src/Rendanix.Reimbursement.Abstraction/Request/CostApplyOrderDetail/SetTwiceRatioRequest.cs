using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;
using Rendanix.Model.Request;
using Furion.DataValidation;

namespace Rendanix.Reimbursement.Request;

/// <summary>
///     设置 费用报销明细项二次报销比例 请求类
/// </summary>
[Serializable]
[Description("设置费用报销明细项二次报销比例请求类")]
[DisplayName("设置费用报销明细项二次报销比例请求类")]
public class SetTwiceRatioRequest : BaseIdRequest
{
    /// <summary>
    ///     项目 ID
    /// </summary>
    [Display(Name = "项目 ID")]
    [DisplayName("项目 ID")]
    [Required]
    [DataValidation(ValidationTypes.PositiveNumber)]
    public virtual long ProjectId { get; set; }

    /// <summary>
    ///     二次报销比例
    /// </summary>
    [Display(Name = "二次报销比例")]
    [DisplayName("二次报销比例")]
    [Required]
    [DataValidation(ValidationTypes.Numeric)]
    public virtual decimal TwiceRatio { get; set; }
}
