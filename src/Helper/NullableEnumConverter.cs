/*
 * CsvHelper enum converter: null, empty text or the literal \0 marker yields null. Otherwise the
 * member's type is unwrapped from Nullable when needed, and that type and the text are passed to
 * StringToEnum.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;
using Prireto.Common.Core.Utils;

namespace Prireto.Integration.NDOV.Helper;

public class NullableEnumConverter : DefaultTypeConverter
{
    public override object? ConvertFromString(string? text, IReaderRow row, MemberMapData memberMapData)
    {
        if (string.IsNullOrEmpty(text) || text.Equals(@"\0"))
            return null;

        var enumType = Nullable.GetUnderlyingType(memberMapData.Type) ?? memberMapData.Type;
        return TypeConverter.StringToEnum(enumType, text);
    }
}
