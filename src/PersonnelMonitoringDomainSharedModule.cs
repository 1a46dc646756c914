/*
 * Empty ABP module that adds no services and no configuration of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.PersonnelMonitoring;

public class PersonnelMonitoringDomainSharedModule : AbpModule
{
}
