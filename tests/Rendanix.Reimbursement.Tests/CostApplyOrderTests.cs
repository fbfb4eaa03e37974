/*
 * Exercises the cost apply order HTTP API end to end against the shared back end of the BackEnd
 * collection. Each test picks a fresh random tenant, builds an order with Order and saves it
 * through SetAsync, which posts it and reads it back from the tenant-filtered list. Further calls
 * then change gender, twice ratios, status or details, and the test reads the order again to check
 * stored fields and derived sums. Since each test's orders sit under their own tenant,
 * tenant-filtered lists hold only that test's orders even though the back end is shared.
 */
using System.Net;
using System.Net.Http.Json;

namespace Rendanix.Reimbursement.Tests;

[Collection(nameof(BackEnd))]
public class CostApplyOrderTests(BackEndFixture backEnd)
{
    /// <summary>
    /// Builds a save request whose business number, patient name, patient id and address all come
    /// from the tenant, so reads can be matched back to it. The id card number is a fresh GUID on
    /// each call. Each tuple becomes one detail with the given project id, yet-back money and
    /// not-back money.
    /// </summary>
    internal static SetCostApplyOrderRequest Order(long tenantId, params (long projectId, decimal yetBack, decimal notBack)[] items) => new()
    {
        TenantId = tenantId,
        BusinessNo = "B" + tenantId,
        User = new SetApplyUserRequest
        {
            Name = "患者" + tenantId, IdCardNum = Guid.NewGuid().ToString("N"), PatientId = tenantId, CardType = CardType.IdCard,
            BirthDate = new DateTime(1980, 1, 1), Gender = Gender.Female, Address = "地址" + tenantId
        },
        Items = items.Select(i => new SetCostApplyOrderDetailRequest { ProjectId = i.projectId, CostName = "费用", YetBackMoney = i.yetBack, NotBackMoney = i.notBack }).ToList()
    };

    private async Task<CostApplyOrderItemResponse> SetAsync(SetCostApplyOrderRequest request)
    {
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order/set", request));
        // The list read must hold exactly one order, which holds only while no other saved order
        // uses this tenant.
        return Assert.Single((await backEnd.GetAsync<List<CostApplyOrderItemResponse>>($"api/cost-apply-order/get-list?tenantId={request.TenantId}"))!);
    }

    /// <summary>
    /// Random tenant from 1 to long.MaxValue - 1, so tests sharing the back end are very unlikely
    /// to meet in tenant-filtered lists.
    /// </summary>
    private static long Tenant() => Random.Shared.NextInt64(1, long.MaxValue);

    [Fact]
    public async Task Order_with_user_and_items_is_saved_and_read_back_with_its_sums()
    {
        var tenant = Tenant();
        var saved = await SetAsync(Order(tenant, (1, 100, 50), (1, 10, 150), (2, 0, 20)));
        Assert.False(string.IsNullOrEmpty(saved.OrderCode));
        Assert.Equal(("患者" + tenant, "地址" + tenant, CardType.IdCard), (saved.PatientName, saved.Address, saved.CardType));
        // Totals are summed over all details: yet-back 100 + 10 + 0 = 110, not-back 50 + 150 + 20
        // = 220.
        Assert.Equal((110m, 220m), (saved.YetBackTotalMoney, saved.NotBackTotalMoney));

        var order = await backEnd.GetAsync<CostApplyOrderResponse>($"api/cost-apply-order/get?id={saved.Id}");
        // The expected age is the year difference from the 1980 birth date followed by 岁, so birth
        // month and day do not enter it.
        Assert.Equal((tenant, Gender.Female, $"{DateTime.Today.Year - 1980}岁"), (order!.PatientId, order.Gender, order.Age));
        Assert.Equal((saved.ApplyUserId, "患者" + tenant), (order.User.Id, order.User.Name));
        Assert.Equal(3, order.Items.Count());
        Assert.All(order.Items, item => Assert.Equal(saved.Id, item.CostOrderId));
        Assert.NotEqual(default, order.ApplyCreateDate);

        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order/set-gender", new SetGenderRequest { Id = saved.Id, Gender = Gender.Male }));
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order/set-costs-root-in", new SetCostsRootInRequest { Id = saved.Id, CostsRootIn = CostsRootIn.Outpatient }));
        var changed = await backEnd.GetAsync<CostApplyOrderResponse>($"api/cost-apply-order/get?id={saved.Id}");
        // Changing gender and cost source must leave the order code as it was first generated.
        Assert.Equal((Gender.Male, CostsRootIn.Outpatient, saved.OrderCode), (changed!.Gender, changed.CostsRootIn, changed.OrderCode));

        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order/delete", new { saved.Id }));
        // After delete, the get endpoint yields null instead of the order.
        Assert.Null(await backEnd.GetAsync<CostApplyOrderResponse>($"api/cost-apply-order/get?id={saved.Id}"));
    }

    [Fact]
    public async Task Twice_ratio_of_one_project_sets_its_details_and_refreshes_the_order()
    {
        var order = await SetAsync(Order(Tenant(), (5, 0, 50), (5, 0, 150), (6, 0, 200)));

        // Ratio 50 applies to every detail of project 5 in the order, not to a single detail.
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/set-twice-ratio", new SetTwiceRatioRequest { Id = order.Id, ProjectId = 5, TwiceRatio = 50 }));

        var read = await backEnd.GetAsync<CostApplyOrderResponse>($"api/cost-apply-order/get?id={order.Id}");
        // Traced: project 5 details of 50 and 150 at 50 percent give 25 and 75, while the project
        // 6 detail keeps twice cost and ratio 0. The expected lists assume items come back in save
        // order.
        Assert.Equal([25m, 75m, 0m], read!.Items.Select(i => i.TwiceCost));
        Assert.Equal([50m, 50m, 0m], read.Items.Select(i => i.TwiceRatio));
        Assert.Equal(100m, read.TwiceApplyCost);
        // The order ratio is twice apply cost over total not-back money, 100 / (50 + 150 + 200) =
        // 0.25, formatted with P2 in the current culture.
        Assert.Equal(0.25m.ToString("P2"), read.TwiceRatio);
        // An order id that matches no order makes the endpoint answer false instead of failing.
        Assert.False(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/set-twice-ratio", new SetTwiceRatioRequest { Id = long.MaxValue, ProjectId = 5, TwiceRatio = 50 }));
    }

    [Fact]
    public async Task Refresh_sums_the_twice_cost_of_the_remaining_details()
    {
        var order = await SetAsync(Order(Tenant(), (5, 0, 100), (6, 0, 100)));
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/set-twice-ratio", new SetTwiceRatioRequest { Id = order.Id, ProjectId = 5, TwiceRatio = 30 }));
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/set-twice-ratio", new SetTwiceRatioRequest { Id = order.Id, ProjectId = 6, TwiceRatio = 10 }));
        // Project 5 gets 100 x 30% = 30 and project 6 gets 100 x 10% = 10; the project 5 detail is
        // then deleted.
        var detail = (await backEnd.GetAsync<List<CostApplyOrderDetailItemResponse>>($"api/cost-apply-order-detail/get-list?costOrderId={order.Id}"))!.First(d => d.ProjectId == 5);
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/delete", new { detail.Id }));

        // The refresh recomputes TwiceApplyCost from the details that remain, so only project 6's
        // 10 is left.
        Assert.True(await backEnd.PostAsync<bool>($"api/cost-apply-order/refresh-twice-apply-cost?id={order.Id}"));
        Assert.Equal(10m, (await backEnd.GetAsync<CostApplyOrderResponse>($"api/cost-apply-order/get?id={order.Id}"))!.TwiceApplyCost);
        Assert.False(await backEnd.PostAsync<bool>($"api/cost-apply-order/refresh-twice-apply-cost?id={long.MaxValue}"));
    }

    [Fact]
    public async Task Each_workflow_step_stamps_its_time_and_writes_a_status_log()
    {
        var order = await SetAsync(Order(Tenant(), (1, 0, 10)));
        // Statuses in the order they are applied; each call also records its own audit opinion.
        var steps = new[] { OrderStatus.Applying, OrderStatus.AuditReject, OrderStatus.AuditPass, OrderStatus.Reimbursed };
        foreach (var step in steps)
        {
            Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order/set-order-status", new ChangeOrderStatusRequest { Id = order.Id, OrderStatus = step, AuditOpinion = "意见" + step }));
        }

        var read = await backEnd.GetAsync<CostApplyOrderResponse>($"api/cost-apply-order/get?id={order.Id}");
        Assert.Equal(OrderStatus.Reimbursed, read!.OrderStatus);
        // The applying and audit steps are expected to have stamped their times, and the apply
        // date must be set.
        Assert.NotNull(read.ApplyingTime);
        Assert.NotNull(read.AudioTime);
        Assert.NotEqual(default, read.ApplyDate);
        Assert.Equal(steps, read.StatusLogs.Select(l => l.OrderStatus));
        Assert.Equal(steps.Select(s => "意见" + s), read.StatusLogs.Select(l => l.AuditOpinion));

        var logs = (await backEnd.GetAsync<List<CostApplyOrderStatusLogItemResponse>>("api/cost-apply-order-status-log/get-list"))!.Where(l => l.CostOrderId == order.Id).ToList();
        // Each log holds the status before its step: Created for the first step, then each earlier
        // step. The before-list is therefore Created followed by every step but the last.
        Assert.Equal([OrderStatus.Created, .. steps[..^1]], logs.Select(l => l.BeforOrderStatus));
        Assert.All(logs, l => Assert.Equal(order.TenantId, l.TenantId));
        // An unknown order id yields false.
        Assert.False(await backEnd.PostAsync<bool>("api/cost-apply-order/set-order-status", new ChangeOrderStatusRequest { Id = long.MaxValue, OrderStatus = OrderStatus.Applying }));
    }

    [Fact]
    public async Task Page_filters_by_status_set_and_date_range_and_sums_every_matching_order()
    {
        var tenant = Tenant();
        var first = await SetAsync(Order(tenant, (1, 5, 100)));
        // Two more orders for the same tenant are saved directly, because SetAsync requires the
        // tenant to hold a single order.
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order/set", Order(tenant, (1, 0, 200))));
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order/set", Order(tenant, (1, 0, 400))));
        // The list comes back in save order: index 0 is the 100 order, 1 the 200 order and 2 the
        // 400 order, as the sums below confirm.
        var orders = (await backEnd.GetAsync<List<CostApplyOrderItemResponse>>($"api/cost-apply-order/get-list?tenantId={tenant}"))!;
        await backEnd.PostAsync<bool>("api/cost-apply-order/set-order-status", new ChangeOrderStatusRequest { Id = orders[1].Id, OrderStatus = OrderStatus.Applying });
        await backEnd.PostAsync<bool>("api/cost-apply-order/set-order-status", new ChangeOrderStatusRequest { Id = orders[2].Id, OrderStatus = OrderStatus.AuditPass });
        // Twice costs: the first order gives 100 x 10% = 10 and orders[2] gives 400 x 50% = 200,
        // 210 in all.
        await backEnd.PostAsync<bool>("api/cost-apply-order-detail/set-twice-ratio", new SetTwiceRatioRequest { Id = first.Id, ProjectId = 1, TwiceRatio = 10 });
        await backEnd.PostAsync<bool>("api/cost-apply-order-detail/set-twice-ratio", new SetTwiceRatioRequest { Id = orders[2].Id, ProjectId = 1, TwiceRatio = 50 });

        // Size 1 limits the page to one item, but Total and the statistics still cover all three
        // matching orders: not-back 100 + 200 + 400 = 700.
        var page = await backEnd.PostAsync<PageCostApplyOrderResponse>("api/cost-apply-order/page", new { TenantId = tenant, IsStatistics = true, Size = 1 });
        Assert.Equal((3, 1), (page!.Total, page.Items.Count()));
        Assert.Equal((700m, 210m), (page.NotBackTotalMoney, page.TotalTwiceCost));

        // The comma-separated status set is expected to match the untouched first order and the
        // AuditPass order but not the Applying one. That gives 100 + 400 = 500 not-back and the
        // same 210 twice cost.
        var statusSet = await backEnd.PostAsync<PageCostApplyOrderResponse>("api/cost-apply-order/page", new { TenantId = tenant, OrderStatus = "0,2", IsStatistics = true });
        Assert.Equal([first.Id, orders[2].Id], statusSet!.Items.Select(o => o.Id));
        Assert.Equal((500m, 210m), (statusSet.NotBackTotalMoney, statusSet.TotalTwiceCost));
        var noStatistics = await backEnd.PostAsync<PageCostApplyOrderResponse>("api/cost-apply-order/page", new { TenantId = tenant });
        // Without IsStatistics the sums stay zero, while Total is still counted.
        Assert.Equal((3, 0m), (noStatistics!.Total, noStatistics.NotBackTotalMoney));

        var future = DateTime.Today.AddDays(1);
        // A minimum date of tomorrow excludes orders made today, and a maximum of tomorrow
        // includes them. The status filter in the last call is given by enum name.
        Assert.Empty((await backEnd.GetAsync<List<CostApplyOrderItemResponse>>($"api/cost-apply-order/get-list?tenantId={tenant}&min={future:yyyy-MM-dd}"))!);
        Assert.Equal(3, (await backEnd.GetAsync<List<CostApplyOrderItemResponse>>($"api/cost-apply-order/get-list?tenantId={tenant}&max={future:yyyy-MM-dd}"))!.Count);
        Assert.Single((await backEnd.GetAsync<List<CostApplyOrderItemResponse>>($"api/cost-apply-order/get-list?tenantId={tenant}&orderStatus=Applying"))!);
    }

    [Fact]
    public async Task Invalid_twice_ratio_and_audit_opinion_are_refused_with_400()
    {
        // Project id 0 fails validation, and the 400 response body names the failing field.
        using var noProject = await backEnd.Client.PostAsJsonAsync("api/cost-apply-order-detail/set-twice-ratio", new SetTwiceRatioRequest { Id = 1, ProjectId = 0, TwiceRatio = 50 });
        Assert.Equal(HttpStatusCode.BadRequest, noProject.StatusCode);
        Assert.Contains("ProjectId", await noProject.Content.ReadAsStringAsync());

        // An audit opinion of 513 characters is refused in the same way.
        using var longOpinion = await backEnd.Client.PostAsJsonAsync("api/cost-apply-order/set-order-status",
            new ChangeOrderStatusRequest { Id = 1, OrderStatus = OrderStatus.Applying, AuditOpinion = new string('意', 513) });
        Assert.Equal(HttpStatusCode.BadRequest, longOpinion.StatusCode);
        Assert.Contains("AuditOpinion", await longOpinion.Content.ReadAsStringAsync());
    }
}
