/*
 * Registers MVC controllers and a SQLite context whose connection string is read from
 * configuration as Default, then creates the database schema at startup if it is absent.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp;
using Volo.Abp.Modularity;
using Zalvotia.Ics.PersonnelMonitoring.EntityFrameworkCore;

namespace Zalvotia.Ics.PersonnelMonitoring;

[DependsOn(typeof(PersonnelMonitoringApplicationContractsModule))]
public class PersonnelMonitoringHttpApiHostModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddControllers();
        context.Services.AddDbContext<PersonnelMonitoringDbContext>((services, options) =>
            options.UseSqlite(services.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        // The context is scoped, so it needs a scope of its own outside a request.
        using var scope = context.ServiceProvider.CreateScope();
        scope.ServiceProvider.GetRequiredService<PersonnelMonitoringDbContext>().Database.EnsureCreated();
    }
}
