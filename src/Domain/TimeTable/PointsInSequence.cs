/*
 * Splits a pattern's points into stop points and timing points. The two lists fill from repeated
 * elements, so the relative order between the two kinds is not kept.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class PointsInSequence
    {
        [XmlElement("StopPointInJourneyPattern")]
        public List<StopPointInJourneyPattern> StopPointInJourneyPattern { get; set; } = new();

        [XmlElement("TimingPointInJourneyPattern")]
        public List<TimingPointInJourneyPattern> TimingPointInJourneyPattern { get; set; } = new();
    }
}
