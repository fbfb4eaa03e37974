/*
 * Builds a DispatchProxy implementation of a client interface whose calls become HTTP requests to
 * a backend. Create stores the HttpClient and derives the route prefix from the interface name.
 * Invoke closes the generic SendAsync over the method's Task<T> result type. SendAsync then builds
 * the query, body and route, sends the request and reads the JSON reply. Interface methods must
 * return Task<T>, since Invoke takes the first type argument of the return type.
 */
using System.ComponentModel;
using System.Globalization;
using System.Net;
using System.Net.Http.Json;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using Rendanix.Model;

namespace Rendanix.Service;

/// <summary>
/// 远程访问客户端：将客户端接口（I{名称}Client）上的调用按路由约定 api/{名称}/{方法名} 转为对后端的 HTTP 请求。
/// 以 Get 开头的方法以 GET 发送，参数放在查询字符串中；其余方法以 POST 发送，复杂参数作为 JSON 请求体，简单参数放在查询字符串中。
/// </summary>
public class HttpServiceClient : DispatchProxy
{
    /// <summary>
    /// Looked up once by reflection; Invoke closes it over each call's result type.
    /// </summary>
    private static readonly MethodInfo SendMethod = typeof(HttpServiceClient).GetMethod(nameof(SendAsync), BindingFlags.NonPublic | BindingFlags.Instance)!;

    /// <summary>
    /// The fields start unset because DispatchProxy builds the instance itself, so Create fills
    /// them in just after.
    /// </summary>
    private HttpClient _httpClient = default!;
    private string _name = default!;

    /// <summary>
    /// 创建访问指定后端地址的客户端
    /// </summary>
    public static T Create<T>(Uri baseAddress) where T : class
    {
        return Create<T>(new HttpClient { BaseAddress = baseAddress });
    }

    /// <summary>
    /// 创建经由指定 HttpClient（其 BaseAddress 为后端地址）访问后端的客户端
    /// </summary>
    public static T Create<T>(HttpClient httpClient) where T : class
    {
        var client = Create<T, HttpServiceClient>();
        var proxy = (HttpServiceClient)(object)client;
        proxy._httpClient = httpClient;
        // For example, ICostApplyOrderClient becomes CostApplyOrder, then cost-apply-order.
        proxy._name = Kebab(Regex.Replace(typeof(T).Name, "^I|Client$", string.Empty));
        return client;
    }

    /// <inheritdoc />
    protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
    {
        // For Task<IPagedList<X>>, SendAsync runs as SendAsync<IPagedList<X>>. A call with no
        // arguments is given an empty array.
        return SendMethod.MakeGenericMethod(targetMethod!.ReturnType.GetGenericArguments()[0]).Invoke(this, [targetMethod, args ?? []]);
    }

    private async Task<TResult?> SendAsync<TResult>(MethodInfo method, object?[] args)
    {
        var isGet = method.Name.StartsWith("Get", StringComparison.Ordinal);
        var query = new List<string>();
        object? body = null;
        // Zip pairs parameters with arguments by position.
        foreach (var (parameter, value) in method.GetParameters().Zip(args))
        {
            // Null arguments and the cancellation token are left out of the request.
            if (value is null or CancellationToken) continue;
            // Types with a string converter, such as numbers, strings, enums and Guid, go into the
            // query as name=value.
            if (TypeDescriptor.GetConverter(parameter.ParameterType).CanConvertFrom(typeof(string))) query.Add(Pair(parameter.Name!, value));
            else if (isGet) query.AddRange(value.GetType().GetProperties().Select(p => (p.Name, Value: p.GetValue(value))).Where(p => p.Value != null).Select(p => Pair(p.Name, p.Value!)));
            else body = value;
        }

        // GetListAsync becomes GetList, and then get-list in the route.
        var name = method.Name.EndsWith("Async", StringComparison.Ordinal) ? method.Name[..^5] : method.Name;
        using var request = new HttpRequestMessage(isGet ? HttpMethod.Get : HttpMethod.Post, $"api/{_name}/{Kebab(name)}?{string.Join('&', query)}");
        // The body is serialized by its runtime type, so properties of a derived type are kept.
        if (body != null) request.Content = JsonContent.Create(body, body.GetType());
        var cancellationToken = args.OfType<CancellationToken>().FirstOrDefault();
        using var response = await _httpClient.SendAsync(request, cancellationToken);
        // Any status outside 2xx throws here, before any reading.
        response.EnsureSuccessStatusCode();
        // A 204 or empty reply gives default, which is null or zero. An unknown length still goes
        // on to deserialization.
        if (response.StatusCode == HttpStatusCode.NoContent || response.Content.Headers.ContentLength == 0) return default;
        var type = typeof(TResult);
        // The deserializer cannot create the IPagedList interface, so the concrete PagedList with
        // the same item type is read instead.
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IPagedList<>)) type = typeof(PagedList<>).MakeGenericType(type.GetGenericArguments());
        return (TResult?)await response.Content.ReadFromJsonAsync(type, JsonSerializerOptions.Web, cancellationToken);
    }

    private static string Pair(string name, object value)
    {
        // DateTime uses the round-trip "O" format and other formattable values use the invariant
        // culture, so 1.5 is sent as "1.5", never "1,5".
        var text = value switch
        {
            DateTime dateTime => dateTime.ToString("O", CultureInfo.InvariantCulture),
            IFormattable formattable => formattable.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString()
        };
        // Name and value are both percent-escaped, and a null ToString result becomes an empty
        // value.
        return $"{Uri.EscapeDataString(name)}={Uri.EscapeDataString(text ?? string.Empty)}";
    }

    private static string Kebab(string name)
    {
        // A hyphen goes before each capital except the first, then everything is lowercased:
        // SetConcernLevel becomes set-concern-level, and GetByID becomes get-by-i-d.
        return Regex.Replace(name, "(?<!^)(?=[A-Z])", "-").ToLowerInvariant();
    }
}
