/*
 * Registers the module's permissions with ABP as one group. Area and client each get a parent
 * permission with create, update and delete children, while record gets a single permission. Every
 * entry is marked for both host and tenant sides. Each display name is a localization key resolved
 * against PersonnelMonitoringResource through L.
 */
using Zalvotia.Ics.PersonnelMonitoring.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.PersonnelMonitoring.Permissions;

public class PersonnelMonitoringPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        var myGroup = context.AddGroup(PersonnelMonitoringPermissions.GroupName, L("Permission:PersonnelMonitoring"), MultiTenancySides.Both);
        // Names come from PersonnelMonitoringPermissions, so renaming a constant there changes the
        // stored permission name here too.
        var personnelMonitoringAreaPermission = myGroup.AddPermission(PersonnelMonitoringPermissions.PersonnelMonitoringArea.Default, L("Permission:PersonnelMonitoringArea"), MultiTenancySides.Both);
        personnelMonitoringAreaPermission.AddChild(PersonnelMonitoringPermissions.PersonnelMonitoringArea.Create, L("Permission:Create"), MultiTenancySides.Both);
        personnelMonitoringAreaPermission.AddChild(PersonnelMonitoringPermissions.PersonnelMonitoringArea.Update, L("Permission:Update"), MultiTenancySides.Both);
        personnelMonitoringAreaPermission.AddChild(PersonnelMonitoringPermissions.PersonnelMonitoringArea.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        var personnelMonitoringClientPermission = myGroup.AddPermission(PersonnelMonitoringPermissions.PersonnelMonitoringClient.Default, L("Permission:PersonnelMonitoringClient"), MultiTenancySides.Both);
        personnelMonitoringClientPermission.AddChild(PersonnelMonitoringPermissions.PersonnelMonitoringClient.Create, L("Permission:Create"), MultiTenancySides.Both);
        personnelMonitoringClientPermission.AddChild(PersonnelMonitoringPermissions.PersonnelMonitoringClient.Update, L("Permission:Update"), MultiTenancySides.Both);
        personnelMonitoringClientPermission.AddChild(PersonnelMonitoringPermissions.PersonnelMonitoringClient.Delete, L("Permission:Delete"), MultiTenancySides.Both);
        // Record has only this one entry, so no create, update or delete permission is defined for
        // it.
        myGroup.AddPermission(PersonnelMonitoringPermissions.PersonnelMonitoringRecord.Default, L("Permission:PersonnelMonitoringRecord"), MultiTenancySides.Both);
    }

    /// <summary>
    /// Wraps the key in a localizable string that is resolved in the current culture when
    /// displayed, not at definition time.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<PersonnelMonitoringResource>(name);
    }
}
