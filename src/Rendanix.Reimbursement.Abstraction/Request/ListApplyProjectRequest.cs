namespace Rendanix.Reimbursement.Request;

/// <summary>
/// 获取报销项目信息列表请求类
/// </summary>
[Serializable]
[Description("获取报销项目信息列表请求类")]
[DisplayName("获取报销项目信息列表请求类")]
public class ListApplyProjectRequest : IRequest
{
    /// <summary>
    /// 项目编码
    /// </summary>
    [Display(Name = "项目编码")]
    [DisplayName("项目编码")]
    public virtual string ItemCoding { get; set; }

    /// <summary>
    /// 项目名称
    /// </summary>
    [Display(Name = "项目名称")]
    [DisplayName("项目名称")]
    public virtual string ItemName { get; set; }
}
