/*
 * Base for the subscribers, which runs each call against a TService resolved from its own async DI
 * scope.
 */
namespace Rendanix.Reimbursement.Subscriber;

/// <summary>
/// 订阅服务基类：每条消息在新的作用域中交由对应服务处理
/// </summary>
public abstract class SubscriberService<TService>(IServiceScopeFactory scopeFactory) where TService : notnull
{
    /// <summary>
    /// 在新的作用域中调用服务
    /// </summary>
    protected async Task ApplyAsync(Func<TService, Task> apply)
    {
        // The scope is disposed asynchronously once apply finishes, even if it throws.
        await using var scope = scopeFactory.CreateAsyncScope();
        await apply(scope.ServiceProvider.GetRequiredService<TService>());
    }
}
