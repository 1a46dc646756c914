/*
 * Starts the ABP host module, turns any KeyNotFoundException from a controller into a 404, and
 * serves the mapped controllers.
 */
using Zalvotia.Ics.PersonnelMonitoring;

var builder = WebApplication.CreateBuilder(args);
var application = await builder.Services.AddApplicationAsync<PersonnelMonitoringHttpApiHostModule>();
var app = builder.Build();
await application.InitializeAsync(app.Services);
app.Use(async (context, next) =>
{
    try
    {
        await next();
    }
    catch (KeyNotFoundException)
    {
        context.Response.StatusCode = StatusCodes.Status404NotFound;
    }
});
app.MapControllers();
await app.RunAsync();
