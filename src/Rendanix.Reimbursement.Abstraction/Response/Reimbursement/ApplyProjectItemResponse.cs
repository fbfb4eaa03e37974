using System.ComponentModel;
using Rendanix.Model;

namespace Rendanix.Reimbursement.Response;

/// <summary>
/// 报销项目信息列表元素响应类
/// </summary>
/// <seealso cref="SimpleApplyProjectResponse" />
[DisplayName("报销项目信息列表元素响应类")]
[Serializable]
[Description("报销项目信息列表元素响应类")]
public class ApplyProjectItemResponse : SimpleApplyProjectResponse
{

    /// <summary>
    /// 分类编码
    /// </summary>
    /// <value>The classification code.</value>
    [Display(Name = "分类编码")]

    [DisplayName("分类编码")]
    public virtual string ClassificationCode { get; set; } = default!;
    /// <summary>
    /// 分类名称
    /// </summary>
    /// <value>The name of the classification.</value>
    [Display(Name = "分类名称")]

    [DisplayName("分类名称")]
    public virtual string ClassificationName { get; set; } = default!;
    /// <summary>
    /// 药品类别
    /// </summary>
    /// <value>The type of the drug.</value>
    [Display(Name = "药品类别")]

    [DisplayName("药品类别")]
    public virtual string? DrugType { get; set; }
    /// <summary>
    /// 启用时间
    /// </summary>
    /// <value>The active time.</value>
    [Display(Name = "启用时间")]

    [DisplayName("启用时间")]
    public virtual DateTime ActiveTime { get; set; }
    /// <summary>
    /// 是否为从外部同步过来的数据
    /// </summary>
    /// <value><c>true</c> if this instance is synchronous; otherwise, <c>false</c>.</value>
    [Display(Name = "是否为从外部同步过来的数据")]

    [DisplayName("是否为从外部同步过来的数据")]
    public virtual bool IsSynchronous { get; set; }
    /// <summary>
    /// 检索码
    /// </summary>
    /// <value>The retrieval code.</value>
    [Display(Name = "检索码")]

    [DisplayName("检索码")]
    public virtual string RetrievalCode { get; set; } = default!;
    /// <summary>
    /// 排序
    /// </summary>
    /// <value>The order no.</value>
    [Display(Name = "排序")]

    [DisplayName("排序")]
    public virtual int OrderNo { get; set; }
    /// <summary>
    /// 备注
    /// </summary>
    /// <value>The remark.</value>
    [Display(Name = "备注")]

    [DisplayName("备注")]
    public virtual string? Remark { get; set; }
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
}
