namespace Zalvotia.Ics.PersonnelMonitoring;

/// <summary>
/// Names that identify this module as a remote service.
/// </summary>
public class PersonnelMonitoringRemoteServiceConsts
{
    public const string RemoteServiceName = "PersonnelMonitoring";
    public const string ModuleName = "personnelMonitoring";
}
