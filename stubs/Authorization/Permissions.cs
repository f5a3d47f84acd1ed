// Stand-in for ABP's Volo.Abp.Authorization, which no registry here serves.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

[ExposeServices(typeof(PermissionDefinitionProvider))]
public abstract class PermissionDefinitionProvider : ITransientDependency
{
    public abstract void Define(IPermissionDefinitionContext context);
}

public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName = null);
}

public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
{
    public List<PermissionGroupDefinition> Groups { get; } = [];

    /// <summary>
    /// This stub adds a duplicate name as a second group, whereas ABP throws when a group name
    /// already exists.
    /// </summary>
    public PermissionGroupDefinition AddGroup(string name, LocalizableString? displayName = null)
    {
        var group = new PermissionGroupDefinition(name, displayName);
        Groups.Add(group);
        return group;
    }
}

public class PermissionDefinition(string name, LocalizableString? displayName)
{
    public string Name { get; } = name;

    public LocalizableString? DisplayName { get; } = displayName;

    public List<PermissionDefinition> Children { get; } = [];

    public PermissionDefinition AddChild(string name, LocalizableString? displayName = null)
    {
        var child = new PermissionDefinition(name, displayName);
        Children.Add(child);
        return child;
    }
}

public class PermissionGroupDefinition(string name, LocalizableString? displayName) : PermissionDefinition(name, displayName)
{
    public PermissionDefinition AddPermission(string name, LocalizableString? displayName = null)
    {
        return AddChild(name, displayName);
    }
}
