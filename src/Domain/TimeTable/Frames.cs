/*
 * Groups the frames nested in a composite frame. There is one resource, service, timetable,
 * service calendar and vehicle schedule frame, and any number of general frames.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Frames
    {
        [XmlElement("ResourceFrame")]
        public ResourceFrame ResourceFrame { get; set; } = new();

        [XmlElement("ServiceFrame")]
        public ServiceFrame ServiceFrame { get; set; } = new();

        [XmlElement("TimetableFrame")]
        public TimetableFrame TimetableFrame { get; set; } = new();

        /// <summary>
        /// The ServiceCalendarFrame element is read into the shared CalendarFrame type.
        /// </summary>
        [XmlElement("ServiceCalendarFrame")]
        public CalendarFrame ServiceCalendarFrame { get; set; } = new();

        [XmlElement("VehicleScheduleFrame")]
        public VehicleScheduleFrame VehicleScheduleFrame { get; set; } = new();

        /// <summary>
        /// Each repeated GeneralFrame element is added directly to this list, with no wrapper
        /// element.
        /// </summary>
        [XmlElement("GeneralFrame")]
        public List<GeneralFrame> GeneralFrames { get; set; } = new();
    }
}
