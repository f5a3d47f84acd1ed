// Stand-in for ABP's Volo.Abp.Authorization, which no registry here serves.
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

public class AbpAuthorizationModule : AbpModule
{
    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        var manager = context.ServiceProvider.GetRequiredService<PermissionDefinitionManager>();
        foreach (var provider in context.ServiceProvider.GetServices<PermissionDefinitionProvider>())
        {
            provider.Define(manager);
        }
    }
}
