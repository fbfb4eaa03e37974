using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Rendanix.Model.Request;

/// <summary>
/// 分页查询请求类
/// </summary>
[Serializable]
[Description("分页查询请求类")]
[DisplayName("分页查询请求类")]
public class PageRequest : IRequest
{
    /// <summary>
    /// 当前页码
    /// </summary>
    [Display(Name = "当前页码")]
    [DisplayName("当前页码")]
    [Range(1, int.MaxValue)]
    public virtual int Page { get; set; } = 1;

    /// <summary>
    /// 页大小
    /// </summary>
    [Display(Name = "页大小")]
    [DisplayName("页大小")]
    [Range(1, int.MaxValue)]
    public virtual int Size { get; set; } = 20;
}

/// <summary>
/// 带主键请求类
/// </summary>
[Serializable]
[Description("带主键请求类")]
[DisplayName("带主键请求类")]
public class BaseIdRequest : IBaseId, IRequest
{
    /// <summary>
    /// 主键Id
    /// </summary>
    [Display(Name = "主键Id")]
    [DisplayName("主键Id")]
    [Required(ErrorMessage = "{0}不能为空")]
    public virtual long Id { get; set; }
}

/// <summary>
/// 启/禁用状态设置请求类
/// </summary>
[Serializable]
[Description("启/禁用状态设置请求类")]
[DisplayName("启/禁用状态设置请求类")]
public class SetStatusRequest : BaseIdRequest, IBaseStatus
{
    /// <summary>
    /// 状态
    /// </summary>
    [Display(Name = "状态")]
    [DisplayName("状态")]
    public virtual BaseStatus Status { get; set; }
}

/// <summary>
/// 性别设置请求类
/// </summary>
[Serializable]
[Description("性别设置请求类")]
[DisplayName("性别设置请求类")]
public class SetGenderRequest : BaseIdRequest, IGender
{
    /// <summary>
    /// 性别
    /// </summary>
    [Display(Name = "性别")]
    [DisplayName("性别")]
    public virtual Gender Gender { get; set; }
}

/// <summary>
/// 关注级别设置请求类
/// </summary>
[Serializable]
[Description("关注级别设置请求类")]
[DisplayName("关注级别设置请求类")]
public class SetConcernLevelRequest : BaseIdRequest
{
    /// <summary>
    /// 关注级别
    /// </summary>
    [Display(Name = "关注级别")]
    [DisplayName("关注级别")]
    public virtual ConcernLevel ConcernLevel { get; set; }
}

/// <summary>
/// 数据同步请求类
/// </summary>
[Serializable]
[Description("数据同步请求类")]
[DisplayName("数据同步请求类")]
public class SyncRequest<T> : IRequest
{
    /// <summary>
    /// 同步数据集合
    /// </summary>
    [Display(Name = "同步数据集合")]
    [DisplayName("同步数据集合")]
    public virtual IEnumerable<T> Items { get; set; } = [];
}
