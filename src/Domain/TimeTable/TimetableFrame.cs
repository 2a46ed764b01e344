/*
 * Maps a timetable frame for XmlSerializer. Availability conditions are read as
 * AvailabilityCondition items inside contentValidityConditions, and vehicleJourneys is a single
 * wrapper whose service journeys and dead runs Program counts.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Timetable frame: the vehicle journeys and the conditions under which they run.
    /// </summary>
    public class TimetableFrame : AttributeBase
    {
        [XmlElement("TypeOfFrameRef")]
        public TypeOfFrameRef TypeOfFrameRef { get; set; } = new();

        [XmlArray("contentValidityConditions")]
        [XmlArrayItem("AvailabilityCondition", IsNullable = false)]
        public List<AvailabilityCondition> ContentValidityConditions { get; set; } = new();

        [XmlElement("OperatorView")]
        public OperatorView OperatorView { get; set; } = new();

        [XmlElement("vehicleJourneys")]
        public VehicleJourneys VehicleJourneys { get; set; } = new();
    }
}
