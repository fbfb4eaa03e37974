/*
 * Configures and starts the reimbursement web API. The EF Core context and CAP share the
 * "Reimbursement" connection string, and services and dynamic API controllers are registered from
 * this assembly. The schema is created before any request is served.
 */
using DotNetCore.CAP.InProcess;
using Furion.DependencyInjection;
using Furion.DynamicApiController;
using Rendanix.Reimbursement;

var builder = WebApplication.CreateBuilder(args);
var connectionString = builder.Configuration.GetConnectionString("Reimbursement");
builder.Services.AddDbContext<ReimbursementDbContext>(options => options.UseNpgsql(connectionString));
builder.Services.AddDependencyInjection(typeof(Program).Assembly);
// Non-nullable reference properties on request types are not treated as implicitly required during
// model validation.
builder.Services.AddControllers(options => options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true)
    .AddDynamicApiControllers();
builder.Services.AddCap(options =>
{
    options.UsePostgreSql(connectionString!);
    options.UseInProcessTransport();
});

var app = builder.Build();
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<ReimbursementDbContext>().Database.EnsureCreated();
}

app.MapControllers();
app.Run();

/// <summary>
/// 费用报销后端程序
/// </summary>
public partial class Program;
