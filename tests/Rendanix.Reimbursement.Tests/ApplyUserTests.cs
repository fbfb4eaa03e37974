/*
 * Exercises the apply-user endpoints over HTTP against the shared back end. Each test uses a fresh
 * GUID as the card number or search key, so its filters see only its own rows. The checks cover
 * lookup by patient id, the derived age, and changes to concern level and status. They also cover
 * filters that apply only when set, the simple list used to pick a user, sync, false or null
 * answers for missing users, and the 400 answer to a request without a name.
 */
using System.Net;
using System.Net.Http.Json;

namespace Rendanix.Reimbursement.Tests;

[Collection(nameof(BackEnd))]
public class ApplyUserTests(BackEndFixture backEnd)
{
    /// <summary>
    /// Builds a valid request with a fixed birth date of 1 January 1990, which the age check below
    /// relies on. patientId defaults to 0 for users not tied to a patient.
    /// </summary>
    private static SetApplyUserRequest User(string name, string idCardNum, long patientId = 0) =>
        new() { Name = name, IdCardNum = idCardNum, PatientId = patientId, CardType = CardType.IdCard, BirthDate = new DateTime(1990, 1, 1) };

    /// <summary>
    /// Every user gets a distinct card number, so get-list by that number must return exactly one
    /// row.
    /// </summary>
    private async Task<ApplyUserItemResponse> SetAsync(SetApplyUserRequest request)
    {
        Assert.True(await backEnd.PostAsync<bool>("api/apply-user/set", request));
        return Assert.Single((await backEnd.GetAsync<List<ApplyUserItemResponse>>($"api/apply-user/get-list?idCardNum={request.IdCardNum}"))!);
    }

    [Fact]
    public async Task User_is_saved_read_changed_and_deleted_over_http()
    {
        var card = Guid.NewGuid().ToString("N");
        var saved = await SetAsync(User("李四", card, 9001));

        // Get also accepts patientId from the query, so a user can be found by the patient id
        // given when it was saved.
        var byPatient = await backEnd.GetAsync<ApplyUserResponse>("api/apply-user/get?patientId=9001");
        Assert.Equal((saved.Id, "李四"), (byPatient!.Id, byPatient.Name));
        // The test expects the age as whole years plus the 岁 suffix. The birthday is 1 January, so
        // in any year Y the expected value is (Y − 1990)岁 on every day of that year.
        Assert.Equal($"{DateTime.Today.Year - 1990}岁", byPatient.Age);

        Assert.True(await backEnd.PostAsync<bool>("api/apply-user/set-concern-level", new SetConcernLevelRequest { Id = saved.Id, ConcernLevel = ConcernLevel.FocusHigh }));
        Assert.True(await backEnd.PostAsync<bool>("api/apply-user/set-status", new SetStatusRequest { Id = saved.Id, Status = BaseStatus.Disable }));
        var changed = await backEnd.GetAsync<ApplyUserResponse>($"api/apply-user/get?id={saved.Id}");
        Assert.Equal((ConcernLevel.FocusHigh, BaseStatus.Disable), (changed!.ConcernLevel, changed.Status));

        Assert.True(await backEnd.PostAsync<bool>("api/apply-user/delete", new { saved.Id }));
        Assert.Null(await backEnd.GetAsync<ApplyUserResponse>($"api/apply-user/get?id={saved.Id}"));
        // After delete, page no longer counts the user under its card number, so Total is 0.
        Assert.Equal(0, (await backEnd.PostAsync<PagedList<ApplyUserItemResponse>>("api/apply-user/page", new { IdCardNum = card }))!.Total);
    }

    [Fact]
    public async Task Page_filters_by_name_card_employment_and_concern_level_only_when_given()
    {
        var card = Guid.NewGuid().ToString("N");
        await SetAsync(User("王五", card + "1"));
        var retired = User("赵六", card + "2");
        retired.EmploymentStatus = EmploymentStatus.Retired;
        retired.ConcernLevel = ConcernLevel.FocusMiddle;
        await SetAsync(retired);

        // Local helper that posts a filter object to page and returns only Total.
        async Task<int> Total(object filter) => (await backEnd.PostAsync<PagedList<ApplyUserItemResponse>>("api/apply-user/page", filter))!.Total;
        Assert.Equal(2, await Total(new { IdCardNum = card }));
        // User always sets CardType to IdCard, so an IdCard filter keeps both rows and a Passport
        // filter drops both.
        Assert.Equal(2, await Total(new { IdCardNum = card, CardType = CardType.IdCard }));
        Assert.Equal(0, await Total(new { IdCardNum = card, CardType = CardType.Passport }));
        Assert.Equal(1, await Total(new { IdCardNum = card, Name = "赵" }));
        Assert.Equal(1, await Total(new { IdCardNum = card, EmploymentStatus = EmploymentStatus.Retired }));
        // The first user was saved without an employment status and still counts for OnJob, so the
        // retired user is the only one excluded.
        Assert.Equal(1, await Total(new { IdCardNum = card, EmploymentStatus = EmploymentStatus.OnJob }));
        Assert.Equal(1, await Total(new { IdCardNum = card, ConcernLevel = ConcernLevel.FocusMiddle }));
    }

    [Fact]
    public async Task Simples_match_keyword_limit_count_and_keep_only_reimbursement_targets_when_asked()
    {
        // Ten hex characters are shared by the names and card numbers of all three users, so a
        // keyword search finds each of them.
        var key = Guid.NewGuid().ToString("N")[..10];
        var first = await SetAsync(User("孙" + key, key + "1", 7001));
        await SetAsync(User("周" + key, key + "2"));
        var disabled = User("吴", key + "3");
        disabled.Status = BaseStatus.Disable;
        await SetAsync(disabled);

        var all = await backEnd.GetAsync<List<SimpleApplyUserResponse>>($"api/apply-user/get-simples?keyword={key}");
        Assert.Equal(3, all!.Count);
        // In a simple entry, Id holds the patient id (7001) and ApplyUserId holds the user's own
        // row id. The first-saved user comes first, and the disabled user comes last with
        // IsReimbTarget false.
        Assert.Equal((7001L, first.Id, true), (all[0].Id, all[0].ApplyUserId, all[0].IsReimbTarget));
        Assert.False(all[2].IsReimbTarget);
        // count=2 cuts the list to two entries. isOnlyReimbTarget=true keeps the two enabled users
        // and drops the disabled one.
        Assert.Equal(2, (await backEnd.GetAsync<List<SimpleApplyUserResponse>>($"api/apply-user/get-simples?keyword={key}&count=2"))!.Count);
        Assert.Equal(2, (await backEnd.GetAsync<List<SimpleApplyUserResponse>>($"api/apply-user/get-simples?keyword={key}&isOnlyReimbTarget=true"))!.Count);
        // Adding the surname to the keyword narrows the match to the first user alone.
        Assert.Single((await backEnd.GetAsync<List<SimpleApplyUserResponse>>($"api/apply-user/get-simples?keyword=孙{key}"))!);
    }

    [Fact]
    public async Task Sync_saves_each_user_and_a_missing_user_is_not_saved()
    {
        var card = Guid.NewGuid().ToString("N");
        var existing = await SetAsync(User("郑", card + "1"));
        var renamed = User("郑二", card + "1");
        renamed.Id = existing.Id;
        // The renamed request carries the existing Id, so sync updates that row and inserts the
        // second user. get-list then returns both in saving order.
        Assert.True(await backEnd.PostAsync<bool>("api/apply-user/sync", new SyncRequest<SetApplyUserRequest> { Items = [renamed, User("陈", card + "2")] }));
        var users = await backEnd.GetAsync<List<ApplyUserItemResponse>>($"api/apply-user/get-list?idCardNum={card}");
        Assert.Equal(["郑二", "陈"], users!.Select(u => u.Name));

        // An id that no row has makes set and set-concern-level answer false.
        var missing = User("冯", card + "x");
        missing.Id = long.MaxValue;
        Assert.False(await backEnd.PostAsync<bool>("api/apply-user/set", missing));
        Assert.False(await backEnd.PostAsync<bool>("api/apply-user/set-concern-level", new SetConcernLevelRequest { Id = long.MaxValue }));
        // A get with neither id nor patientId reads as null.
        Assert.Null(await backEnd.GetAsync<ApplyUserResponse>("api/apply-user/get"));
    }

    [Fact]
    public async Task A_user_without_name_is_refused_with_400()
    {
        // An empty Name fails model validation. The action filter registered with the dynamic
        // controllers then answers 400 with validation problem details that name the field, before
        // the action runs.
        using var response = await backEnd.Client.PostAsJsonAsync("api/apply-user/set", User("", Guid.NewGuid().ToString("N")));
        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Contains("Name", await response.Content.ReadAsStringAsync());
    }
}
