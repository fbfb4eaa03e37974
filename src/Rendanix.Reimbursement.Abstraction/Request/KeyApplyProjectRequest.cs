namespace Rendanix.Reimbursement.Request;

/// <summary>
/// 带报销项目信息主键请求类
/// </summary>
[Serializable]
[Description("带报销项目信息主键请求类")]
[DisplayName("带报销项目信息主键请求类")]
public class KeyApplyProjectRequest : IBaseId, IRequest
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}
