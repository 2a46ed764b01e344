// Stand-in for the maker's common library (Prireto.Common.Core), which no registry serves.
using System.Globalization;
using System.Reflection;
using System.Xml.Serialization;

namespace Prireto.Common.Core.Utils;

public static class TypeConverter
{
    public static T StringToEnum<T>(string text) where T : struct, Enum
    {
        return (T)StringToEnum(typeof(T), text);
    }

    /// <summary>
    /// Matches the XmlEnum text, then the member name ignoring case, then the number the text
    /// spells. Text that matches none gives -1, which is no member.
    /// </summary>
    public static object StringToEnum(Type enumType, string text)
    {
        var fields = enumType.GetFields(BindingFlags.Public | BindingFlags.Static);
        var field = fields.FirstOrDefault(f => f.GetCustomAttribute<XmlEnumAttribute>()?.Name == text)
            ?? fields.FirstOrDefault(f => f.Name.Equals(text, StringComparison.OrdinalIgnoreCase));
        if (field != null)
            return field.GetValue(null)!;

        return Enum.ToObject(enumType, long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out var number) ? number : -1);
    }
}
