/*
 * Starts the back end in process once for the BackEnd collection and gives the tests JSON helpers
 * over its HttpClient. The constructor points the app's connection string at a local PostgreSQL
 * test database through an environment variable. It then deletes that database, so no rows from an
 * earlier run remain.
 */
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;

namespace Rendanix.Reimbursement.Tests;

/// <summary>
/// 启动后端程序（测试数据库每次重建），供各测试经 HTTP 调用
/// </summary>
public sealed class BackEndFixture : IDisposable
{
    public BackEndFixture()
    {
        const string connectionString = "Host=localhost;Port=5432;Database=rendanix_reimbursement_test;Username=postgres;Password=postgres";
        // This must be set before the factory starts the app, so that configuration picks it up;
        // the double underscore maps to the ConnectionStrings section.
        Environment.SetEnvironmentVariable("ConnectionStrings__Reimbursement", connectionString);
        using (var db = new ReimbursementDbContext(new DbContextOptionsBuilder<ReimbursementDbContext>().UseNpgsql(connectionString).Options))
        {
            db.Database.EnsureDeleted();
        }

        Factory = new WebApplicationFactory<Program>();
        Client = Factory.CreateClient();
    }

    public WebApplicationFactory<Program> Factory { get; }

    public HttpClient Client { get; }

    public async Task<T?> GetAsync<T>(string uri)
    {
        using var response = await Client.GetAsync(uri);
        response.EnsureSuccessStatusCode();
        // An empty body (ContentLength 0) yields default, which is how tests see a missing record
        // as null. Any other body is parsed with the web defaults, which read property names
        // without regard to case.
        return response.Content.Headers.ContentLength == 0 ? default : await response.Content.ReadFromJsonAsync<T>(JsonSerializerOptions.Web);
    }

    public async Task<T?> PostAsync<T>(string uri, object? body = null)
    {
        // EnsureSuccessStatusCode throws on any non-success status, such as a 400, so the test
        // fails instead of getting a value.
        using var response = await Client.PostAsJsonAsync(uri, body);
        response.EnsureSuccessStatusCode();
        return await response.Content.ReadFromJsonAsync<T>(JsonSerializerOptions.Web);
    }

    public void Dispose()
    {
        Factory.Dispose();
    }
}

/// <summary>
/// Every test class in this collection shares one fixture, so xUnit runs them one after another
/// against the same database.
/// </summary>
[CollectionDefinition(nameof(BackEnd))]
public class BackEnd : ICollectionFixture<BackEndFixture>;
