/*
 * Holds a frame's default TimeZone and DefaultLanguage as raw strings. This class does no parsing
 * or validation of them.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DefaultLocale
    {
        [XmlElement("TimeZone")]
        public string TimeZone { get; set; } = string.Empty;

        [XmlElement("DefaultLanguage")]
        public string DefaultLanguage { get; set; } = string.Empty;
    }
}
