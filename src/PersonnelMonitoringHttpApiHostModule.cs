using Volo.Abp.Modularity;

namespace Zalvotia.Ics.PersonnelMonitoring;

[DependsOn(typeof(PersonnelMonitoringApplicationContractsModule))]
public class PersonnelMonitoringHttpApiHostModule : AbpModule
{
}
