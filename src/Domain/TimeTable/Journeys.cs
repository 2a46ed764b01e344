/*
 * Lists referenced service journeys and dead runs, filled from repeated ServiceJourneyRef and
 * DeadRunRef elements with no wrapper.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Journeys
    {
        [XmlElement("ServiceJourneyRef")]
        public List<ServiceJourneyRef> ServiceJourneys { get; set; } = new();

        [XmlElement("DeadRunRef")]
        public List<DeadRunRef> DeadRuns { get; set; } = new();
    }
}
