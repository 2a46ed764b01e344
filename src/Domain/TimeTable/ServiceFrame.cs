/*
 * Maps a service frame element onto typed collections for XmlSerializer: each XmlArray names the
 * wrapper element and its XmlArrayItem the repeated child, while journeyPatterns is read as a
 * single wrapper object instead. Every collection starts as an empty instance, so a frame that
 * omits a wrapper leaves it empty, not null. Items link to each other only through ref strings,
 * which nothing here resolves.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Service frame: the network of routes, lines, stops, journey patterns and run times.
    /// </summary>
    public class ServiceFrame : AttributeBase
    {
        [XmlElement("TypeOfFrameRef")]
        public TypeOfFrameRef TypeOfFrameRef { get; set; } = new();

        [XmlArray("routePoints")]
        [XmlArrayItem("RoutePoint", IsNullable = false)]
        public List<RoutePoint> RoutePoints { get; set; } = new();

        [XmlArray("routeLinks")]
        [XmlArrayItem("RouteLink", IsNullable = false)]
        public List<RouteLink> RouteLinks { get; set; } = new();

        [XmlArray("routes")]
        [XmlArrayItem("Route", IsNullable = false)]
        public List<Route> Routes { get; set; } = new();

        /// <summary>
        /// Program prints the count of this list for each loaded timetable.
        /// </summary>
        [XmlArray("lines")]
        [XmlArrayItem("Line", IsNullable = false)]
        public List<Line> Lines { get; set; } = new();

        [XmlArray("destinationDisplays")]
        [XmlArrayItem("DestinationDisplay", IsNullable = false)]
        public List<DestinationDisplay> DestinationDisplays { get; set; } = new();

        [XmlArray("scheduledStopPoints")]
        [XmlArrayItem("ScheduledStopPoint", IsNullable = false)]
        public List<ScheduledStopPoint> ScheduledStopPoints { get; set; } = new();

        [XmlArray("stopAreas")]
        [XmlArrayItem("StopArea", IsNullable = false)]
        public List<StopArea> StopAreas { get; set; } = new();

        [XmlArray("stopAssignments")]
        [XmlArrayItem("PassengerStopAssignment", IsNullable = false)]
        public List<PassengerStopAssignment> StopAssignments { get; set; } = new();

        /// <summary>
        /// Unlike its siblings this is XmlElement, so the JourneyPatterns type itself decides how
        /// its child elements are read.
        /// </summary>
        [XmlElement("journeyPatterns")]
        public JourneyPatterns JourneyPatterns { get; set; } = new();

        [XmlArray("timeDemandTypes")]
        [XmlArrayItem("TimeDemandType", IsNullable = false)]
        public List<TimeDemandType> TimeDemandTypes { get; set; } = new();

        [XmlArray("notices")]
        [XmlArrayItem("Notice", IsNullable = false)]
        public List<Notice> Notices { get; set; } = new();

        [XmlArray("noticeAssignments")]
        [XmlArrayItem("NoticeAssignment", IsNullable = false)]
        public List<NoticeAssignment> NoticeAssignments { get; set; } = new();
    }
}
