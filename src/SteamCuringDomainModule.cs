/*
 * An ABP module that loads the DDD domain module and the shared domain module before this one.
 */
using Volo.Abp.Domain;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SteamCuring;

[DependsOn(
    typeof(AbpDddDomainModule),
    typeof(SteamCuringDomainSharedModule)
)]
public class SteamCuringDomainModule : AbpModule
{

}
