/*
 * Maps a journey pattern element: its name and direction stay as raw strings, empty when absent,
 * and its route and destination display are held as ref and version strings only. PointsInSequence
 * carries the ordered points.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Journey pattern of a service journey, with its ordered points.
    /// </summary>
    public class ServiceJourneyPattern : AttributeBase
    {
        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;

        [XmlElement("RouteRef")]
        public RouteRef RouteRef { get; set; } = new();

        [XmlElement("DirectionType")]
        public string DirectionType { get; set; } = string.Empty;

        [XmlElement("DestinationDisplayRef")]
        public DestinationDisplayRef DestinationDisplayRef { get; set; } = new();

        [XmlElement("pointsInSequence")]
        public PointsInSequence PointsInSequence { get; set; } = new();
    }
}
