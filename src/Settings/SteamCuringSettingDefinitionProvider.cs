/*
 * Registers this module's settings with ABP, but Define adds no definitions, so no settings come
 * from here.
 */
using Volo.Abp.Localization;
using Volo.Abp.Settings;

namespace Zalvotia.Ics.SteamCuring.Settings
{
    public class SteamCuringSettingDefinitionProvider : SettingDefinitionProvider
    {
        public override void Define(ISettingDefinitionContext context)
        {
        }
    }
}
