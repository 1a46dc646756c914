/*
 * Module class with no body; its DependsOn list makes ABP load the shared domain, application
 * contracts and authorization modules before it.
 */
using Volo.Abp.Application;
using Volo.Abp.Modularity;
using Volo.Abp.Authorization;
using Zalvotia.Ics.PersonnelMonitoring.Permissions;

namespace Zalvotia.Ics.PersonnelMonitoring
{
    [DependsOn(
        typeof(PersonnelMonitoringDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
        )]
    public class PersonnelMonitoringApplicationContractsModule : AbpModule
    {

    }
}
