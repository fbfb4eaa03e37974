using Furion.DynamicApiController;

namespace Rendanix.Service;

/// <summary>
/// 服务接口，实现类作为动态 API 控制器对外提供服务
/// </summary>
public interface IService : IDynamicApiController
{
}

/// <summary>
/// 带设置方法的访问客户端接口
/// </summary>
public interface ISetClient<in T>
{
    /// <summary>
    /// 设置信息
    /// </summary>
    /// <param name="request">设置请求</param>
    /// <param name="cancellationToken">异步取消操作令牌</param>
    /// <returns>异步操作是否成功</returns>
    Task<bool> SetAsync(T request, CancellationToken cancellationToken = default);
}
