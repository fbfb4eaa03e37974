// Stand-in for Furion's ApiDescriptionSettings (Furion is not served by any package registry):
// its Name gives an action of a dynamic API controller its route name.
namespace Microsoft.AspNetCore.Mvc;

/// <summary>
/// 接口描述设置
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
public sealed class ApiDescriptionSettingsAttribute : Attribute
{
    /// <summary>
    /// 接口名称
    /// </summary>
    public string? Name { get; set; }
}
