using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Rendanix.Model;

namespace Rendanix.Reimbursement.Request;

/// <summary>
///     带报销对象信息主键请求类
/// </summary>
[Serializable]
[Description("带报销对象信息主键请求类")]
[DisplayName("带报销对象信息主键请求类")]
public class KeyApplyUserRequest : IBaseId
{
    #region IBaseId 接口

    /// <summary>
    ///     主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    public virtual long Id { get; set; }

    #endregion

    /// <summary>
    ///     病人 Id
    /// </summary>
    [Display(Name = "病人 Id")]
    [DisplayName("病人 Id")]
    public virtual long PatientId { get; set; }
}
