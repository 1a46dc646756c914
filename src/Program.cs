using Zalvotia.Ics.PersonnelMonitoring;

var builder = WebApplication.CreateBuilder(args);
var application = await builder.Services.AddApplicationAsync<PersonnelMonitoringHttpApiHostModule>();
var app = builder.Build();
await application.InitializeAsync(app.Services);
await app.RunAsync();
