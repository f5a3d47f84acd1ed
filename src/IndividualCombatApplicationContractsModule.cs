/*
 * Contracts module with no setup of its own; DependsOn makes ABP initialize the shared domain, DDD
 * contracts and authorization modules first.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.IndividualCombat;

[DependsOn(
    typeof(IndividualCombatDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
)]
public class IndividualCombatApplicationContractsModule : AbpModule
{
}
