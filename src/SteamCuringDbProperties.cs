/*
 * Holds the column-length limits used by the entities' attributes, plus a settable table
 * prefix, schema and connection string name.
 */
namespace Zalvotia.Ics.SteamCuring;

public static class SteamCuringDbProperties
{
    public const int MaxLength_Code = 64;

    public const int MaxLength_Name = 256;

    public const int MaxLength_Text = 1024;

    public static string? DbTablePrefix { get; set; } = "Ics";

    public static string? DbSchema { get; set; } = null;

    public const string ConnectionStringName = "SteamCuring";
}
