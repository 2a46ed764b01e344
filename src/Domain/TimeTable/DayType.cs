/*
 * Maps a day type: Name, ShortName and a properties wrapper holding one PropertyOfDay. Unset
 * strings default to empty.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DayType : AttributeBase
    {   
        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;

        [XmlElement("ShortName")]
        public string ShortName { get; set; } = string.Empty;

        [XmlElement("properties")]
        public DayTypeProperties Properties { get; set; } = new();

    }
}
