/*
 * Keeps holiday types, seasons and days of week as raw text. A value listing several days stays
 * one unsplit string.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class PropertyOfDay
    {
        [XmlElement("HolidayTypes")]
        public string HolidayTypes { get; set; } = string.Empty;

        [XmlElement("Seasons")]
        public string Seasons { get; set; } = string.Empty;

        [XmlElement("DaysOfWeek")]
        public string DaysOfWeek { get; set; } = string.Empty;
    }
}
