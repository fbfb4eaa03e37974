/*
 * Checks the typed client interfaces against the running back end, with HttpServiceClient.Create
 * wrapping the fixture's HttpClient for each interface. One test walks through projects, users,
 * cost orders, order details and status logs in order, each step using ids read back from the step
 * before. A second test checks that calls for a missing record come back null or false instead of
 * throwing.
 */
using Rendanix.Reimbursement.Client;
using Rendanix.Service;

namespace Rendanix.Reimbursement.Tests;

[Collection(nameof(BackEnd))]
public class ClientTests(BackEndFixture backEnd)
{
    private T Client<T>() where T : class => HttpServiceClient.Create<T>(backEnd.Client);

    [Fact]
    public async Task Each_client_saves_and_reads_through_the_running_back_end()
    {
        var code = Guid.NewGuid().ToString("N");
        var projects = Client<IApplyProjectClient>();
        Assert.True(await projects.SetAsync(new SetApplyProjectRequest { ItemCoding = code, ItemName = "客户端" }));
        var project = Assert.Single((await projects.PageAsync(new PageApplyProjectRequest { ItemCoding = code })).Items);
        Assert.Equal("客户端", (await projects.GetAsync(new KeyApplyProjectRequest { Id = project.Id })).ItemName);

        var users = Client<IApplyUserClient>();
        Assert.True(await users.SetAsync(new SetApplyUserRequest { Name = "客" + code, IdCardNum = code }));
        var user = Assert.Single(await users.GetSimplesAsync(code, 5, true));
        Assert.Equal(code, (await users.GetAsync(new KeyApplyUserRequest { Id = user.ApplyUserId })).IdCardNum);

        var orders = Client<ICostApplyOrderClient>();
        // A random tenant id keeps the order page below limited to the one order made here.
        var tenant = Random.Shared.NextInt64(1, long.MaxValue);
        // Uses the order request built in CostApplyOrderTests; the statistics page then expects
        // one order whose NotBackTotalMoney is 40.
        Assert.True(await orders.SetAsync(CostApplyOrderTests.Order(tenant, (1, 0, 40))));
        var page = await orders.PageAsync(new PageCostApplyOrderRequest { TenantId = tenant, IsStatistics = true });
        Assert.Equal((1, 40m), (page.Total, page.NotBackTotalMoney));
        var orderId = page.Items.Single().Id;

        var details = Client<ICostApplyOrderDetailClient>();
        // Adds a second detail on project 2 with 60 not returned, giving the order two details.
        // set-twice-ratio then sets 50 for that project of the order.
        Assert.True(await details.SetAsync(new SetCostApplyOrderDetailRequest { CostOrderId = orderId, ProjectId = 2, NotBackMoney = 60 }));
        Assert.True(await details.SetTwiceRatioAsync(new SetTwiceRatioRequest { Id = orderId, ProjectId = 2, TwiceRatio = 50 }));
        Assert.Equal(2, (await details.GetListAsync(new ListCostApplyOrderDetailRequest { CostOrderId = orderId })).Count());
        // The refresh recomputes TwiceApplyCost, which is read back as 30, that is 50 percent of
        // the 60 on project 2.
        Assert.True(await orders.RefreshTwiceApplyCostAsync(orderId));
        // Changing the order status also writes a status log. That is why the logs below begin
        // with Applying, before the AuditPass log saved by hand.
        Assert.True(await orders.SetOrderStatusAsync(new ChangeOrderStatusRequest { Id = orderId, OrderStatus = OrderStatus.Applying }));
        var order = await orders.GetAsync(new KeyCostApplyOrderRequest { Id = orderId });
        Assert.Equal((30m, OrderStatus.Applying), (order.TwiceApplyCost, order.OrderStatus));

        var logs = Client<ICostApplyOrderStatusLogClient>();
        Assert.True(await logs.SetAsync(new SetCostApplyOrderStatusLogRequest { CostOrderId = orderId, OrderStatus = OrderStatus.AuditPass }));
        // Logs are paged across all orders with a large page size and filtered here by this
        // order's id.
        var orderLogs = (await logs.PageAsync(new PageCostApplyOrderStatusLogRequest { Size = 1000 })).Items.Where(l => l.CostOrderId == orderId).ToList();
        Assert.Equal([OrderStatus.Applying, OrderStatus.AuditPass], orderLogs.Select(l => l.OrderStatus));
        // The log response carries OrderStatus as an int, hence the cast.
        Assert.Equal((int)OrderStatus.AuditPass, (await logs.GetAsync(new KeyCostApplyOrderStatusLogRequest { Id = orderLogs[1].Id })).OrderStatus);
    }

    [Fact]
    public async Task A_call_for_a_missing_record_comes_back_null_or_false()
    {
        var orders = Client<ICostApplyOrderClient>();
        Assert.Null(await orders.GetAsync(new KeyCostApplyOrderRequest { Id = long.MaxValue }));
        // SetGender on an order that does not exist answers false.
        Assert.False(await orders.SetGenderAsync(new SetGenderRequest { Id = long.MaxValue, Gender = Gender.Male }));
        Assert.False(await Client<IApplyProjectClient>().DeleteAsync(new KeyApplyProjectRequest { Id = long.MaxValue }));
    }
}
