/*
 * Drives the apply-project endpoints over HTTP through the shared BackEndFixture, so every test
 * here runs against one in-process back end and one database. Each test first makes its own random
 * item code, so rows left by other tests never match its filters. The tests then check saving,
 * reading, changing and deleting a project, code and name filters, paging, status changes and the
 * active time, and sync. JSON results are read back with the fixture's helpers.
 */
namespace Rendanix.Reimbursement.Tests;

[Collection(nameof(BackEnd))]
public class ApplyProjectTests(BackEndFixture backEnd)
{
    /// <summary>
    /// Takes the first twelve hex characters of a new GUID. Some tests append "1" or "2" and then
    /// filter by the bare code, and get-list still finds both rows, so the code filter does not
    /// need an exact match.
    /// </summary>
    private static string Code() => Guid.NewGuid().ToString("N")[..12];

    /// <summary>
    /// Set answers only a bool, not the new id, so the row is found again by paging on its item
    /// code. The page must hold exactly one item.
    /// </summary>
    private async Task<ApplyProjectItemResponse> SetAsync(SetApplyProjectRequest request)
    {
        Assert.True(await backEnd.PostAsync<bool>("api/apply-project/set", request));
        var page = await backEnd.PostAsync<PagedList<ApplyProjectItemResponse>>("api/apply-project/page", new { request.ItemCoding });
        return Assert.Single(page!.Items);
    }

    [Fact]
    public async Task Project_is_saved_read_changed_and_deleted_over_http()
    {
        var code = Code();
        // The request gives a Ratio but no TwiceRatio, yet the read below expects TwiceRatio 100,
        // so the back end fills that value in.
        var saved = await SetAsync(new SetApplyProjectRequest { ItemCoding = code, ItemName = "检查费", Ratio = 80 });

        var project = await backEnd.GetAsync<ApplyProjectResponse>($"api/apply-project/get?id={saved.Id}");
        Assert.Equal(("检查费", 80m, 100m), (project!.ItemName, project.Ratio, project.TwiceRatio));

        // Passing the saved Id makes set update that row instead of inserting a new one; only the
        // changed name is checked afterwards.
        Assert.True(await backEnd.PostAsync<bool>("api/apply-project/set", new SetApplyProjectRequest { Id = saved.Id, ItemCoding = code, ItemName = "化验费" }));
        Assert.Equal("化验费", (await backEnd.GetAsync<ApplyProjectResponse>($"api/apply-project/get?id={saved.Id}"))!.ItemName);
        Assert.Contains(await backEnd.GetAsync<List<SimpleApplyProjectResponse>>("api/apply-project/get-simples"), p => p.Id == saved.Id);

        Assert.True(await backEnd.PostAsync<bool>("api/apply-project/delete", new { saved.Id }));
        // The fixture's GetAsync turns an empty response body into null, so a deleted id reads as
        // null instead of failing.
        Assert.Null(await backEnd.GetAsync<ApplyProjectResponse>($"api/apply-project/get?id={saved.Id}"));
        Assert.Empty((await backEnd.GetAsync<List<ApplyProjectItemResponse>>($"api/apply-project/get-list?itemCoding={code}"))!);
    }

    [Fact]
    public async Task Page_and_list_filter_by_code_and_name_only_when_given()
    {
        var code = Code();
        await SetAsync(new SetApplyProjectRequest { ItemCoding = code + "1", ItemName = "床位费" });
        await SetAsync(new SetApplyProjectRequest { ItemCoding = code + "2", ItemName = "护理费" });

        var byCode = await backEnd.GetAsync<List<ApplyProjectItemResponse>>($"api/apply-project/get-list?itemCoding={code}");
        Assert.Equal(2, byCode!.Count);
        // The name filter "护理" matches "护理费" as part of the name. Only one row passes both
        // filters, so Total is 1 and Size 1 holds it.
        var byBoth = await backEnd.PostAsync<PagedList<ApplyProjectItemResponse>>("api/apply-project/page", new { ItemCoding = code, ItemName = "护理", Size = 1 });
        Assert.Equal((1, "护理费"), (byBoth!.Total, Assert.Single(byBoth.Items).ItemName));
        // With Size 1, page 2 holds the row saved second, so pages count from 1. Total still
        // counts both matching rows.
        var secondPage = await backEnd.PostAsync<PagedList<ApplyProjectItemResponse>>("api/apply-project/page", new { ItemCoding = code, Page = 2, Size = 1 });
        Assert.Equal((2, code + "2"), (secondPage!.Total, Assert.Single(secondPage.Items).ItemCoding));
    }

    [Fact]
    public async Task Status_change_records_the_active_time_and_simples_hold_only_enabled_projects()
    {
        var project = await SetAsync(new SetApplyProjectRequest { ItemCoding = Code(), ItemName = "药费", Status = BaseStatus.Disable });
        // A project saved already disabled keeps the default ActiveTime and is left out of
        // get-simples.
        Assert.Equal(default, project.ActiveTime);
        Assert.DoesNotContain(await backEnd.GetAsync<List<SimpleApplyProjectResponse>>("api/apply-project/get-simples"), p => p.Id == project.Id);

        Assert.True(await backEnd.PostAsync<bool>("api/apply-project/set-status", new SetStatusRequest { Id = project.Id, Status = BaseStatus.Enable }));
        var enabled = await backEnd.GetAsync<ApplyProjectResponse>($"api/apply-project/get?id={project.Id}");
        Assert.Equal(BaseStatus.Enable, enabled!.Status);
        Assert.NotEqual(default, enabled.ActiveTime);
        Assert.Contains(await backEnd.GetAsync<List<SimpleApplyProjectResponse>>("api/apply-project/get-simples"), p => p.Id == project.Id);

        // Enabling a project that is already enabled still answers true but leaves ActiveTime as
        // it was, so the time changes only when the status changes.
        Assert.True(await backEnd.PostAsync<bool>("api/apply-project/set-status", new SetStatusRequest { Id = project.Id, Status = BaseStatus.Enable }));
        Assert.Equal(enabled.ActiveTime, (await backEnd.GetAsync<ApplyProjectResponse>($"api/apply-project/get?id={project.Id}"))!.ActiveTime);
    }

    [Fact]
    public async Task Sync_inserts_and_updates_marking_them_synchronous()
    {
        var code = Code();
        var existing = await SetAsync(new SetApplyProjectRequest { ItemCoding = code + "1", ItemName = "旧" });
        // The first item carries the existing Id and the second carries none, so sync must update
        // one row and insert the other.
        var request = new SyncRequest<SetApplyProjectRequest>
        {
            Items = [new SetApplyProjectRequest { Id = existing.Id, ItemCoding = code + "1", ItemName = "新" }, new SetApplyProjectRequest { ItemCoding = code + "2", ItemName = "同步" }]
        };
        Assert.True(await backEnd.PostAsync<bool>("api/apply-project/sync", request));

        var items = await backEnd.GetAsync<List<ApplyProjectItemResponse>>($"api/apply-project/get-list?itemCoding={code}");
        // The names are compared in order, so get-list returns them in saving order here. Both the
        // updated row and the inserted row are marked synchronous.
        Assert.Equal(["新", "同步"], items!.Select(p => p.ItemName));
        Assert.All(items, p => Assert.True(p.IsSynchronous));
    }

    [Fact]
    public async Task Setters_of_a_missing_project_return_false()
    {
        // No row has the id long.MaxValue, and each setter answers false for it instead of an
        // error status.
        Assert.False(await backEnd.PostAsync<bool>("api/apply-project/set", new SetApplyProjectRequest { Id = long.MaxValue, ItemName = "无" }));
        Assert.False(await backEnd.PostAsync<bool>("api/apply-project/set-status", new SetStatusRequest { Id = long.MaxValue }));
        Assert.False(await backEnd.PostAsync<bool>("api/apply-project/delete", new { Id = long.MaxValue }));
    }
}
