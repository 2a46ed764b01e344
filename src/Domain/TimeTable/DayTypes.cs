/*
 * Wraps a single DayTypeRef child, which is initialized to an empty reference.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DayTypes
    {
        [XmlElement("DayTypeRef")]
        public DayTypeRef DayTypeRef { get; set; } = new();
    }
}
