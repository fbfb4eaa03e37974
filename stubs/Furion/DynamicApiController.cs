// Stand-in for Furion's dynamic API controllers (Furion is not served by any package registry):
// every public class implementing IDynamicApiController is served as an MVC controller under
// api/{class name less "Service"}/{method name less "Async", or ApiDescriptionSettings' Name}, both in kebab case.
// Methods whose name starts with Get are GET with their parameters from the query; the others are POST
// with the complex parameter from the JSON body and the simple ones from the query. An invalid model answers 400.
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ActionConstraints;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;

namespace Furion.DynamicApiController;

/// <summary>
/// 动态 API 控制器依赖接口
/// </summary>
public interface IDynamicApiController
{
}

/// <summary>
/// 动态 API 控制器拓展类
/// </summary>
public static class DynamicApiControllerMvcBuilderExtensions
{
    /// <summary>
    /// 将实现 IDynamicApiController 的类作为控制器提供服务
    /// </summary>
    public static IMvcBuilder AddDynamicApiControllers(this IMvcBuilder builder)
    {
        return builder
            .ConfigureApplicationPartManager(manager => manager.FeatureProviders.Add(new DynamicApiControllerFeatureProvider()))
            .AddMvcOptions(options =>
            {
                options.Conventions.Add(new DynamicApiControllerConvention());
                options.Filters.Add<ValidationFilter>();
            });
    }
}

internal sealed class DynamicApiControllerFeatureProvider : ControllerFeatureProvider
{
    protected override bool IsController(TypeInfo typeInfo)
    {
        return typeInfo is { IsClass: true, IsAbstract: false, IsPublic: true, ContainsGenericParameters: false }
               && typeof(IDynamicApiController).IsAssignableFrom(typeInfo) || base.IsController(typeInfo);
    }
}

internal sealed class DynamicApiControllerConvention : IApplicationModelConvention
{
    public void Apply(ApplicationModel application)
    {
        foreach (var controller in application.Controllers.Where(c => typeof(IDynamicApiController).IsAssignableFrom(c.ControllerType)))
        {
            controller.ControllerName = Kebab(TrimEnd(controller.ControllerType.Name, "Service"));
            foreach (var action in controller.Actions)
            {
                var method = InterfaceMethod(controller.ControllerType, action.ActionMethod);
                var name = method.GetCustomAttribute<ApiDescriptionSettingsAttribute>()?.Name ?? TrimEnd(method.Name, "Async");
                var isGet = method.Name.StartsWith("Get", StringComparison.Ordinal);
                string[] verbs = [isGet ? "GET" : "POST"];
                action.Selectors.Clear();
                action.Selectors.Add(new SelectorModel
                {
                    AttributeRouteModel = new AttributeRouteModel(new RouteAttribute($"api/{controller.ControllerName}/{Kebab(name)}")),
                    ActionConstraints = { new HttpMethodActionConstraint(verbs) },
                    EndpointMetadata = { new HttpMethodMetadata(verbs) }
                });
                foreach (var parameter in action.Parameters.Where(p => p.ParameterType != typeof(CancellationToken)))
                {
                    var isSimple = TypeDescriptor.GetConverter(parameter.ParameterType).CanConvertFrom(typeof(string));
                    parameter.BindingInfo = new BindingInfo { BindingSource = isGet || isSimple ? BindingSource.Query : BindingSource.Body };
                }
            }
        }
    }

    private static MethodInfo InterfaceMethod(Type type, MethodInfo method)
    {
        return type.GetInterfaces().Select(type.GetInterfaceMap)
            .SelectMany(map => map.TargetMethods.Zip(map.InterfaceMethods))
            .Where(pair => pair.First.MethodHandle == method.MethodHandle)
            .Select(pair => pair.Second).FirstOrDefault() ?? method;
    }

    private static string TrimEnd(string name, string suffix)
    {
        return name.EndsWith(suffix, StringComparison.Ordinal) ? name[..^suffix.Length] : name;
    }

    private static string Kebab(string name)
    {
        return Regex.Replace(name, "(?<!^)(?=[A-Z])", "-").ToLowerInvariant();
    }
}

internal sealed class ValidationFilter : IActionFilter
{
    public void OnActionExecuting(ActionExecutingContext context)
    {
        if (!context.ModelState.IsValid) context.Result = new BadRequestObjectResult(new ValidationProblemDetails(context.ModelState));
    }

    public void OnActionExecuted(ActionExecutedContext context)
    {
    }
}
