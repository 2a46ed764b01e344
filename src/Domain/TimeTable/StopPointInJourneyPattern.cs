/*
 * Maps one stop of a journey pattern, its position given by the inherited order attribute.
 * XmlSerializer reads the booleans as xsd:boolean, accepting true, false, 1 and 0, and an absent
 * element leaves false.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// A scheduled stop point at an ordered position of a journey pattern.
    /// </summary>
    public class StopPointInJourneyPattern : AttributeWithOrderBase
    {
        [XmlElement("ScheduledStopPointRef")]
        public ScheduledStopPointRef ScheduledStopPointRef { get; set; } = new();

        [XmlElement("OnwardTimingLinkRef")]
        public OnwardTimingLinkRef OnwardTimingLinkRef { get; set; } = new();

        [XmlElement("DestinationDisplayRef")]
        public DestinationDisplayRef DestinationDisplayRef { get; set; } = new();

        [XmlElement("ForAlighting")]
        public bool ForAlighting { get; set; }

        [XmlElement("ForBoarding")]
        public bool ForBoarding { get; set; }
    }
}
