/*
 * An ABP module for the parts of SteamCuring that are shared beyond the domain layer. The domain
 * module loads it first.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SteamCuring;

public class SteamCuringDomainSharedModule : AbpModule
{

}
