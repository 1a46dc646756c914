/*
 * Permission names as constants built by concatenation, e.g. area create is "PersonnelMonitoring"
 * + ".PersonnelMonitoringArea" + ".Create".
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.PersonnelMonitoring.Permissions;

public class PersonnelMonitoringPermissions
{
    public const string GroupName = "PersonnelMonitoring";

    public class PersonnelMonitoringArea
    {
        public const string Default = GroupName + ".PersonnelMonitoringArea";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class PersonnelMonitoringClient
    {
        public const string Default = GroupName + ".PersonnelMonitoringClient";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class PersonnelMonitoringRecord
    {
        public const string Default = GroupName + ".PersonnelMonitoringRecord";
    }
    public static string[] GetAll()
    {
        // Also reads the nested classes, so the array holds GroupName as well as every permission
        // name.
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(PersonnelMonitoringPermissions));
    }
}
