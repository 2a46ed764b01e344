// Stand-in for the maker's common library (Prireto.Common.Core), which no registry serves.
using System.Globalization;

namespace Prireto.Common.Core.Extensions;

public static class StringExtensions
{
    public static DateTime ConvertToDateTime(this string value, string format)
    {
        return DateTime.ParseExact(value, format, CultureInfo.InvariantCulture);
    }

    public static double ToDouble(this string value)
    {
        return double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Parses "HH:mm:ss"; 24:00:00 and later throw.
    /// </summary>
    public static TimeOnly ToTime(this string value)
    {
        return TimeOnly.ParseExact(value, "HH:mm:ss", CultureInfo.InvariantCulture);
    }
}
