/*
 * Builds the web host with the SQLite context and the ABP module tree, then initializes ABP over
 * the built services. It creates the schema only when the database lacks it, then maps
 * controllers. The context is scoped, so it is resolved inside a scope.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Zalvotia.Ics.IndividualCombat;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddControllers();
builder.Services.AddDbContext<IndividualCombatDbContext>(options => options.UseSqlite(builder.Configuration.GetConnectionString("Default")));
await builder.Services.AddApplicationAsync<IndividualCombatApplicationContractsModule>();
var app = builder.Build();
await app.Services.GetRequiredService<IAbpApplicationWithExternalServiceProvider>().InitializeAsync(app.Services);
using (var scope = app.Services.CreateScope())
{
    scope.ServiceProvider.GetRequiredService<IndividualCombatDbContext>().Database.EnsureCreated();
}
app.MapControllers();
app.Run();

public partial class Program;
