/*
 * Ties a Date element to a DayTypeRef. Date stays DateTime.MinValue when its element is missing.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DayTypeAssignment : AttributeWithOrderBase
    {
        [XmlElement("Date")]
        public DateTime Date { get; set; }

        [XmlElement("DayTypeRef")]
        public DayTypeRef DayTypeRef { get; set; } = new();
    }
}
