using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Vehicle journeys: service journeys and dead runs.
    /// </summary>
    public class VehicleJourneys
    {
        [XmlElement("ServiceJourney")]
        public List<ServiceJourney> ServiceJourneys { get; set; } = new();

        [XmlElement("DeadRun")]
        public List<DeadRun> DeadRuns { get; set; } = new();
    }
}
