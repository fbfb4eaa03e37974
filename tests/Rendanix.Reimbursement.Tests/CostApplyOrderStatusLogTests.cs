/*
 * Walks one cost-apply order status log through its HTTP endpoints. It is saved, found in a wide
 * page, given a new previous and current status, updated through sync, deleted, and finally
 * targeted by a setter after deletion. A random CostOrderId picks out this test's log among all
 * the others.
 */
namespace Rendanix.Reimbursement.Tests;

[Collection(nameof(BackEnd))]
public class CostApplyOrderStatusLogTests(BackEndFixture backEnd)
{
    [Fact]
    public async Task Status_log_is_saved_read_changed_and_deleted_over_http()
    {
        var orderId = Random.Shared.NextInt64(1, long.MaxValue);
        var request = new SetCostApplyOrderStatusLogRequest { CostOrderId = orderId, TenantId = 3, OrderStatus = OrderStatus.Applying, AuditOpinion = "同意" };
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-status-log/set", request));
        // Page is called with no order filter, so it asks for 1000 rows and picks the single log
        // with this order id.
        var page = await backEnd.PostAsync<PagedList<CostApplyOrderStatusLogItemResponse>>("api/cost-apply-order-status-log/page", new { Size = 1000 });
        var saved = Assert.Single(page!.Items, l => l.CostOrderId == orderId);

        // The route segment set-befor-order-status comes from the service method name in kebab
        // case; this call sets BeforOrderStatus.
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-status-log/set-befor-order-status", new SetOrderStatusRequest { Id = saved.Id, OrderStatus = OrderStatus.AuditReject }));
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-status-log/set-order-status", new SetOrderStatusRequest { Id = saved.Id, OrderStatus = OrderStatus.AuditPass }));
        var log = await backEnd.GetAsync<CostApplyOrderStatusLogResponse>($"api/cost-apply-order-status-log/get?id={saved.Id}");
        // Both statuses read back as ints, and the opinion and TenantId from the first save are
        // unchanged by the two setters.
        Assert.Equal(((int)OrderStatus.AuditReject, (int)OrderStatus.AuditPass, "同意", 3L), (log!.BeforOrderStatus, log.OrderStatus, log.AuditOpinion, log.TenantId));

        // The sync item carries the existing Id, so it updates that log and changes only the
        // opinion that is checked.
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-status-log/sync",
            new SyncRequest<SetCostApplyOrderStatusLogRequest> { Items = [new SetCostApplyOrderStatusLogRequest { Id = saved.Id, CostOrderId = orderId, AuditOpinion = "复核" }] }));
        Assert.Equal("复核", (await backEnd.GetAsync<CostApplyOrderStatusLogResponse>($"api/cost-apply-order-status-log/get?id={saved.Id}"))!.AuditOpinion);

        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-status-log/delete", new { saved.Id }));
        Assert.Null(await backEnd.GetAsync<CostApplyOrderStatusLogResponse>($"api/cost-apply-order-status-log/get?id={saved.Id}"));
        // After delete, set-status on the same id answers false.
        Assert.False(await backEnd.PostAsync<bool>("api/cost-apply-order-status-log/set-status", new SetStatusRequest { Id = saved.Id }));
    }
}
