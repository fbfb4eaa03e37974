using System.ComponentModel;

namespace Rendanix.Reimbursement.Response;

/// <summary>
/// 报销对象信息对象响应类
/// </summary>
/// <seealso cref="BaseApplyUserResponse" />
[DisplayName("报销对象信息对象响应类")]
[Serializable]
[Description("报销对象信息对象响应类")]
public class ApplyUserResponse : BaseApplyUserResponse
{

    /// <summary>
    /// 检索码
    /// </summary>
    /// <value>The retrieval code.</value>
    [Display(Name = "检索码")]

    [DisplayName("检索码")]
    public virtual string RetrievalCode { get; set; } = default!;
    /// <summary>
    /// 创建者姓名
    /// </summary>
    /// <value>The name of the create user.</value>
    [Display(Name = "创建者姓名")]

    [DisplayName("创建者姓名")]
    public virtual string? CreateUserName { get; set; }
    /// <summary>
    /// 创建时间
    /// </summary>
    /// <value>The create time.</value>
    [Display(Name = "创建时间")]

    [DisplayName("创建时间")]
    public virtual DateTime? CreateTime { get; set; }
    /// <summary>
    /// 创建者Id
    /// </summary>
    /// <value>The create by.</value>
    [Display(Name = "创建者Id")]

    [DisplayName("创建者Id")]
    public virtual long CreateBy { get; set; }
    /// <summary>
    /// 修改者姓名
    /// </summary>
    /// <value>The name of the modify user.</value>
    [Display(Name = "修改者姓名")]

    [DisplayName("修改者姓名")]
    public virtual string? ModifyUserName { get; set; }
    /// <summary>
    /// 修改者Id
    /// </summary>
    /// <value>The modify by.</value>
    [Display(Name = "修改者Id")]

    [DisplayName("修改者Id")]
    public virtual long ModifyBy { get; set; }
    /// <summary>
    /// 更新时间
    /// </summary>
    /// <value>The update time.</value>
    [Display(Name = "更新时间")]

    [DisplayName("更新时间")]
    public virtual DateTime? ModifyTime { get; set; }
    /// <summary>
    /// 软删除
    /// </summary>
    /// <value><c>true</c> if this instance is deleted; otherwise, <c>false</c>.</value>
    [Display(Name = "软删除")]

    [DisplayName("软删除")]
    public virtual bool IsDeleted { get; set; }
    /// <summary>
    /// 病人年龄
    /// </summary>
    /// <value>The age.</value>
    [Display(Name = "病人年龄")]

    [DisplayName("病人年龄")]
    public virtual string Age => BirthDate.ToAge();

}
