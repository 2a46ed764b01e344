// Stand-in for the maker's common library (Prireto.Common.Core), which no registry serves.
using System.Globalization;
using Microsoft.Extensions.Configuration;

namespace Prireto.Common.Core.Extensions;

/// <summary>
/// Typed reads of a settings section; a missing key gives an empty string, 0 or the default.
/// </summary>
public static class ConfigurationExtensions
{
    public static string GetString(this IConfigurationSection section, string key)
    {
        return section[key] ?? string.Empty;
    }

    public static int GetInteger(this IConfigurationSection section, string key)
    {
        var value = section[key];
        return string.IsNullOrEmpty(value) ? 0 : int.Parse(value, CultureInfo.InvariantCulture);
    }

    public static bool GetBoolean(this IConfigurationSection section, string key, bool defaultValue)
    {
        var value = section[key];
        return string.IsNullOrEmpty(value) ? defaultValue : bool.Parse(value);
    }
}
