/*
 * Adds two settable properties to the inherited personnel model and marks the class serializable.
 */
using System.ComponentModel;

namespace Rendanix.Reimbursement.Response;

/// <summary>
/// 报销项目信息对象基础响应类
/// </summary>
/// <seealso cref="Rendanix.Model.SimplePersonnel" />
[DisplayName("报销项目信息对象基础响应类")]
[Serializable]
[Description("报销项目信息对象基础响应类")]
public class SimpleApplyUserResponse: Rendanix.Model.SimplePersonnel
{
 
    /// <summary>
    /// Defaults to zero when never assigned.
    /// </summary>
    public virtual long ApplyUserId { get; set; }

    /// <summary>
    /// Defaults to false unless set.
    /// </summary>
    public virtual bool IsReimbTarget { get; set; }
}
