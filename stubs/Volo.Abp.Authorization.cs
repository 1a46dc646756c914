// Stand-in for Volo.Abp.Authorization (not served here): permission definitions only. The manager
// runs every registered provider's Define once and keeps the groups; nothing checks permissions.
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public interface IPermissionDefinitionProvider
    {
        void Define(IPermissionDefinitionContext context);
    }

    public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName, MultiTenancySides multiTenancySide);
    }

    public class PermissionDefinition(string name, LocalizableString? displayName, MultiTenancySides multiTenancySide)
    {
        public string Name { get; } = name;

        public LocalizableString? DisplayName { get; } = displayName;

        public MultiTenancySides MultiTenancySide { get; } = multiTenancySide;

        public List<PermissionDefinition> Children { get; } = [];

        public PermissionDefinition AddChild(string name, LocalizableString? displayName, MultiTenancySides multiTenancySide)
        {
            var child = new PermissionDefinition(name, displayName, multiTenancySide);
            Children.Add(child);
            return child;
        }
    }

    /// <summary>
    /// A group holds its permissions as its children.
    /// </summary>
    public class PermissionGroupDefinition(string name, LocalizableString? displayName, MultiTenancySides multiTenancySide)
        : PermissionDefinition(name, displayName, multiTenancySide)
    {
        public PermissionDefinition AddPermission(string name, LocalizableString? displayName, MultiTenancySides multiTenancySide)
        {
            return AddChild(name, displayName, multiTenancySide);
        }
    }

    public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
    {
        public List<PermissionGroupDefinition> Groups { get; } = [];

        public PermissionDefinitionManager(IEnumerable<IPermissionDefinitionProvider> providers)
        {
            foreach (var provider in providers)
            {
                provider.Define(this);
            }
        }

        public PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName, MultiTenancySides multiTenancySide)
        {
            var group = new PermissionGroupDefinition(name, displayName, multiTenancySide);
            // Here a duplicate group name is simply added again, and AddChild never checks names;
            // ABP throws when a group or a permission name is defined twice.
            Groups.Add(group);
            return group;
        }
    }
}
