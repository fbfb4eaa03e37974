/*
 * Walks one cost-apply order detail through its HTTP endpoints. It is saved, paged by order, given
 * a new medicare type, cost origin and status, joined by a synced second detail, then deleted, and
 * finally targeted by a setter after deletion. A random CostOrderId keeps the page and list to
 * this test's rows; no order is created first.
 */
namespace Rendanix.Reimbursement.Tests;

[Collection(nameof(BackEnd))]
public class CostApplyOrderDetailTests(BackEndFixture backEnd)
{
    [Fact]
    public async Task Detail_is_saved_read_changed_and_deleted_over_http()
    {
        var orderId = Random.Shared.NextInt64(1, long.MaxValue);
        var request = new SetCostApplyOrderDetailRequest { CostOrderId = orderId, ProjectId = 3, ProjectName = "检查", CostName = "CT", NotBackMoney = 80 };
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/set", request));
        var page = await backEnd.PostAsync<PagedList<CostApplyOrderDetailItemResponse>>("api/cost-apply-order-detail/page", new { CostOrderId = orderId });
        var saved = Assert.Single(page!.Items);
        Assert.Equal(("检查", "CT"), (saved.ProjectName, saved.CostName));

        // Each setter takes the detail id from the page result.
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/set-medicare-type", new SetMedicareTypeRequest { Id = saved.Id, MedicareType = MedicareType.ClassB }));
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/set-costs-root-in", new SetCostsRootInRequest { Id = saved.Id, CostsRootIn = CostsRootIn.InHospital }));
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/set-status", new SetStatusRequest { Id = saved.Id, Status = BaseStatus.Disable }));
        var detail = await backEnd.GetAsync<CostApplyOrderDetailResponse>($"api/cost-apply-order-detail/get?id={saved.Id}");
        // The response carries MedicareType and CostsRootIn as ints, and ClassB reads back as 2.
        Assert.Equal((2, (int)CostsRootIn.InHospital, BaseStatus.Disable), (detail!.MedicareType, detail.CostsRootIn, detail.Status));

        // A sync item without an Id inserts a new detail marked synchronous. The detail saved
        // through set stays unmarked, which gives [false, true] in saving order.
        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/sync",
            new SyncRequest<SetCostApplyOrderDetailRequest> { Items = [new SetCostApplyOrderDetailRequest { CostOrderId = orderId, CostName = "药" }] }));
        var list = await backEnd.GetAsync<List<CostApplyOrderDetailItemResponse>>($"api/cost-apply-order-detail/get-list?costOrderId={orderId}");
        Assert.Equal([false, true], list!.Select(d => d.IsSynchronous));

        Assert.True(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/delete", new { saved.Id }));
        Assert.Null(await backEnd.GetAsync<CostApplyOrderDetailResponse>($"api/cost-apply-order-detail/get?id={saved.Id}"));
        // After delete, a setter on the same id answers false.
        Assert.False(await backEnd.PostAsync<bool>("api/cost-apply-order-detail/set-medicare-type", new SetMedicareTypeRequest { Id = saved.Id }));
    }
}
