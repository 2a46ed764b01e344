/*
 * Wraps the properties element of a DayType around one PropertyOfDay, which is pre-created to
 * avoid null.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DayTypeProperties
    {
        [XmlElement("PropertyOfDay")]
        public PropertyOfDay PropertyOfDay { get; set; } = new();
    }
}
