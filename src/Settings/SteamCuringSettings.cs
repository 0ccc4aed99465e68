/*
 * Constants for this module's setting names, beginning with the group name.
 */
namespace Zalvotia.Ics.SteamCuring.Settings
{
    public static class SteamCuringSettings
    {
        public const string GroupName = "SteamCuring";
    }
}
