/*
 * Keeps service and dead run journey patterns in two lists. Each list is filled from repeated
 * elements of its name, with no wrapper.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class JourneyPatterns
    {
        [XmlElement("ServiceJourneyPattern")]
        public List<ServiceJourneyPattern> ServiceJourneyPattern { get; set; } = new();

        [XmlElement("DeadRunJourneyPattern")]
        public List<DeadRunJourneyPattern> DeadRunJourneyPattern { get; set; } = new();
    }
}
