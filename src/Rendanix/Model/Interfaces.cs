namespace Rendanix.Model;

/// <summary>
/// 请求类接口
/// </summary>
public interface IRequest
{
}

/// <summary>
/// 响应类接口
/// </summary>
public interface IResponse
{
}

/// <summary>
/// 主键Id接口
/// </summary>
public interface IBaseId
{
    /// <summary>
    /// 主键Id
    /// </summary>
    long Id { get; set; }
}

/// <summary>
/// 实体接口
/// </summary>
public interface IEntity : IBaseId
{
}

/// <summary>
/// 租户Id接口
/// </summary>
public interface ITenantId
{
    /// <summary>
    /// 租户Id
    /// </summary>
    long TenantId { get; set; }
}

/// <summary>
/// 机构Id接口
/// </summary>
public interface IOrgId
{
    /// <summary>
    /// 机构Id
    /// </summary>
    long OrgId { get; set; }
}

/// <summary>
/// 性别接口
/// </summary>
public interface IGender
{
    /// <summary>
    /// 性别
    /// </summary>
    Gender Gender { get; set; }
}

/// <summary>
/// 排序接口
/// </summary>
public interface IOrder
{
    /// <summary>
    /// 排序
    /// </summary>
    int OrderNo { get; set; }
}

/// <summary>
/// 备注接口
/// </summary>
public interface IRemark
{
    /// <summary>
    /// 备注
    /// </summary>
    string? Remark { get; set; }
}

/// <summary>
/// 启/禁用状态接口
/// </summary>
public interface IBaseStatus
{
    /// <summary>
    /// 状态
    /// </summary>
    BaseStatus Status { get; set; }
}

/// <summary>
/// 外部同步数据接口
/// </summary>
public interface ISynchronousItem
{
    /// <summary>
    /// 是否为从外部同步过来的数据
    /// </summary>
    bool IsSynchronous { get; set; }
}

/// <summary>
/// 医保类别接口
/// </summary>
public interface IMedicareType
{
    /// <summary>
    /// 医保类别
    /// </summary>
    MedicareType MedicareType { get; set; }
}
