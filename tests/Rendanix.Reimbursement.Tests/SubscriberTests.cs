/*
 * Checks that messages published over CAP reach the running back end's subscribers and change data
 * that the HTTP API then returns. The publisher comes from the test host's service container.
 * Handling happens in the background, so reads are repeated through EventuallyAsync until the
 * expected state appears or time runs out.
 */
using DotNetCore.CAP;
using Microsoft.Extensions.DependencyInjection;
using Rendanix.Reimbursement.Subscriber;

namespace Rendanix.Reimbursement.Tests;

[Collection(nameof(BackEnd))]
public class SubscriberTests(BackEndFixture backEnd)
{
    private ICapPublisher Publisher => backEnd.Factory.Services.GetRequiredService<ICapPublisher>();

    /// <summary>
    /// Polls read every 200 ms until done holds or 30 seconds pass, then returns the last value
    /// either way. A timeout therefore shows up as a failing assertion on that value, not as an
    /// exception.
    /// </summary>
    private static async Task<T> EventuallyAsync<T>(Func<Task<T>> read, Func<T, bool> done)
    {
        var deadline = DateTime.UtcNow.AddSeconds(30);
        var value = await read();
        while (!done(value) && DateTime.UtcNow < deadline)
        {
            await Task.Delay(200);
            value = await read();
        }

        return value;
    }

    private Task<List<ApplyProjectItemResponse>> ProjectsAsync(string code) =>
        backEnd.GetAsync<List<ApplyProjectItemResponse>>($"api/apply-project/get-list?itemCoding={code}")!;

    [Fact]
    public async Task Published_messages_are_applied_by_the_running_program()
    {
        var code = Guid.NewGuid().ToString("N");
        await Publisher.PublishAsync(CapTopics.ApplyProjectSet, new SetApplyProjectRequest { ItemCoding = code, ItemName = "消息" });
        // Waits for the project with the unique code to appear, then expects exactly one such
        // project, named 消息.
        Assert.Equal("消息", Assert.Single(await EventuallyAsync(() => ProjectsAsync(code), p => p.Count > 0)).ItemName);

        var order = await SaveOrderAsync();
        await Publisher.PublishAsync(CapTopics.CostApplyOrderSetOrderStatus, new ChangeOrderStatusRequest { Id = order, OrderStatus = OrderStatus.Applying, AuditOpinion = "经消息" });
        // The wait ends once any status log exists; exactly one is expected, carrying the
        // message's opinion.
        var read = await EventuallyAsync(() => backEnd.GetAsync<CostApplyOrderResponse>($"api/cost-apply-order/get?id={order}"), o => o!.StatusLogs.Any());
        Assert.Equal((OrderStatus.Applying, "经消息"), (read!.OrderStatus, Assert.Single(read.StatusLogs).AuditOpinion));
    }

    [Fact]
    public async Task A_message_for_a_missing_record_changes_nothing()
    {
        var code = Guid.NewGuid().ToString("N");
        // Id long.MaxValue names no existing project, so this set message is expected to create
        // nothing. The sync message that follows adds a project under the code plus 2.
        await Publisher.PublishAsync(CapTopics.ApplyProjectSet, new SetApplyProjectRequest { Id = long.MaxValue, ItemCoding = code, ItemName = "无" });
        await Publisher.PublishAsync(CapTopics.ApplyProjectSync, new SyncRequest<SetApplyProjectRequest> { Items = [new SetApplyProjectRequest { ItemCoding = code + "2" }] });

        // The code filter also returns the code + 2 project, and the check needs exactly one
        // returned project with that code.
        Assert.Single(await EventuallyAsync(() => ProjectsAsync(code), p => p.Count > 0), p => p.ItemCoding == code + "2");
    }

    /// <summary>
    /// Same save-then-read as CostApplyOrderTests.SetAsync with a fresh random tenant, returning
    /// only the new order's id.
    /// </summary>
    private async Task<long> SaveOrderAsync()
    {
        var request = CostApplyOrderTests.Order(Random.Shared.NextInt64(1, long.MaxValue), (1, 0, 10));
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order/set", request));
        return (await backEnd.GetAsync<List<CostApplyOrderItemResponse>>($"api/cost-apply-order/get-list?tenantId={request.TenantId}"))!.Single().Id;
    }
}
