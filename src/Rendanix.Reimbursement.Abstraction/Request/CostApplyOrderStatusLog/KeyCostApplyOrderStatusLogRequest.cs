using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

namespace Rendanix.Reimbursement.Request;

/// <summary>
///     带费用报销订单状态更改日志记录信息主键请求类
/// </summary>
[Serializable]
[Description("带费用报销订单状态更改日志记录信息主键请求类")]
[DisplayName("带费用报销订单状态更改日志记录信息主键请求类")]
public class KeyCostApplyOrderStatusLogRequest : IBaseId
{
    #region IBaseId 接口

    /// <summary>
    ///     主键Id
    /// </summary>
    [Required(ErrorMessage = "{0}不能为空")]
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    #endregion
}
