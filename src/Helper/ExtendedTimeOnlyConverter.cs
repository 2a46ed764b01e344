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
        return text.ToTime();
    }
}
