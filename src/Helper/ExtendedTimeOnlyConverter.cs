using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using Prireto.Common.Core.Extensions;

namespace Prireto.Integration.NDOV.Helper;

public class ExtendedTimeOnlyConverter : DefaultTypeConverter
{
    public override object? ConvertFromString(string? text, IReaderRow row, MemberMapData memberMapData)
    {
        // \0 is the feed's null marker, treated like an empty field.
        if (string.IsNullOrEmpty(text) || text.Equals(@"\0"))
            return null;
        // Hours of 24 or more, for trips after midnight, wrap to the clock time of the next day.
        var colon = text.IndexOf(':');
        return $"{int.Parse(text[..colon]) % 24:00}{text[colon..]}".ToTime();
    }
}
