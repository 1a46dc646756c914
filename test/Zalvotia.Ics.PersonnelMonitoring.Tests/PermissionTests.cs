/*
 * Checks the permission tree that the started back end defines, and the flat list of names that
 * PersonnelMonitoringPermissions.GetAll returns.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.MultiTenancy;
using Zalvotia.Ics.PersonnelMonitoring.Localization;
using Zalvotia.Ics.PersonnelMonitoring.Permissions;

namespace Zalvotia.Ics.PersonnelMonitoring.Tests;

public class PermissionTests
{
    private static readonly string[] Actions = [".Create", ".Update", ".Delete"];

    [Fact]
    public async Task The_started_back_end_holds_the_permission_tree()
    {
        await using var factory = new BackEndFactory();
        // Resolving the manager runs every registered provider's Define, and exactly one group
        // must result.
        var group = Assert.Single(factory.Services.GetRequiredService<PermissionDefinitionManager>().Groups);

        Assert.Equal(("PersonnelMonitoring", "Permission:PersonnelMonitoring", typeof(PersonnelMonitoringResource)),
            (group.Name, group.DisplayName!.Name, group.DisplayName.ResourceType));
        Assert.Equal(["PersonnelMonitoringArea", "PersonnelMonitoringClient", "PersonnelMonitoringRecord"],
            group.Children.Select(p => p.Name.Replace("PersonnelMonitoring.", "")));
        foreach (var permission in group.Children)
        {
            // Area and Client each carry Create, Update and Delete children, for example
            // PersonnelMonitoring.PersonnelMonitoringArea.Create shown as Permission:Create;
            // Record has none.
            var children = permission.Name.EndsWith("Record") ? [] : Actions;
            Assert.Equal(children.Select(a => permission.Name + a + " Permission:" + a[1..]),
                permission.Children.Select(c => c.Name + " " + c.DisplayName!.Name));
        }
        // The group, its three permissions and their six children all declare Both.
        Assert.All(group.Children.SelectMany(p => p.Children.Append(p)).Append(group),
            definition => Assert.Equal(MultiTenancySides.Both, definition.MultiTenancySide));
    }

    [Fact]
    public void GetAll_returns_every_permission_name_and_the_group_name()
    {
        // Two entities, each with its base name and three actions, give eight names; adding the
        // group and the Record permission makes ten, compared in sorted order.
        var expected = from entity in new[] { "Area", "Client" }
                       from action in Actions.Prepend("")
                       select "PersonnelMonitoring.PersonnelMonitoring" + entity + action;
        Assert.Equal(expected.Append("PersonnelMonitoring").Append("PersonnelMonitoring.PersonnelMonitoringRecord").Order(),
            PersonnelMonitoringPermissions.GetAll().Order());
    }
}
