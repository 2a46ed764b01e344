using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Assigns a scheduled stop point to a quay.
    /// </summary>
    public class PassengerStopAssignment : AttributeWithOrderBase
    {
        [XmlElement("ScheduledStopPointRef")]
        public ScheduledStopPointRef ScheduledStopPointRef { get; set; } = new();

        [XmlElement("QuayRef")]
        public QuayRef QuayRef { get; set; } = new();
    }
}
