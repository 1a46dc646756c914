/*
 * Empty type that permission display names use as their localization resource.
 */
namespace Zalvotia.Ics.PersonnelMonitoring.Localization;

public class PersonnelMonitoringResource
{
}
