// Stand-in for Furion's dependency injection (Furion is not served by any package registry):
// the two lifetime markers the services use, and a scan that registers their classes, done by Scrutor.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace Furion.DependencyInjection;

/// <summary>
/// 瞬时服务注册依赖
/// </summary>
public interface ITransient
{
}

/// <summary>
/// 单例服务注册依赖
/// </summary>
public interface ISingleton
{
}

/// <summary>
/// 依赖注入拓展类
/// </summary>
public static class DependencyInjectionServiceCollectionExtensions
{
    /// <summary>
    /// 将程序集中实现 ITransient / ISingleton 的类以其同名接口（I + 类名）注册
    /// </summary>
    public static IServiceCollection AddDependencyInjection(this IServiceCollection services, params Assembly[] assemblies)
    {
        return services.Scan(scan => scan.FromAssemblies(assemblies)
            .AddClasses(classes => classes.AssignableTo<ITransient>()).AsMatchingInterface().WithTransientLifetime()
            .AddClasses(classes => classes.AssignableTo<ISingleton>()).AsMatchingInterface().WithSingletonLifetime());
    }
}
