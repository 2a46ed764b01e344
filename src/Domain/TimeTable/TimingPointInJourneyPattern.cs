using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// A timing point at an ordered position of a journey pattern.
    /// </summary>
    public class TimingPointInJourneyPattern : AttributeWithOrderBase
    {
        [XmlElement("TimingPointRef")]
        public TimingPointRef TimingPointRef { get; set; } = new();

        [XmlElement("OnwardTimingLinkRef")]
        public OnwardTimingLinkRef OnwardTimingLinkRef { get; set; } = new();
    }
}
