/*
 * Maps a calendar frame for XmlSerializer. It holds a frame type reference and two wrapped lists:
 * day types and day type assignments.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class CalendarFrame : AttributeBase
    {
        [XmlElement("TypeOfFrameRef")]
        public TypeOfFrameRef TypeOfFrameRef { get; set; } = new();

        /// <summary>
        /// Items are read only from DayType children of the dayTypes wrapper. When the wrapper is
        /// absent, the pre-created list stays empty.
        /// </summary>
        [XmlArray("dayTypes")]
        [XmlArrayItem("DayType", IsNullable = false)]
        public List<DayType> DayTypes { get; set; } = new();

        [XmlArray("dayTypeAssignments")]
        [XmlArrayItem("DayTypeAssignment", IsNullable = false)]
        public List<DayTypeAssignment> DayTypeAssignments { get; set; } = new();
    }
}
