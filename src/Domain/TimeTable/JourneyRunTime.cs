/*
 * Pairs a TimingLinkRef with a RunTime read as a TimeSpan, which expects XML duration text such as
 * PT2M.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class JourneyRunTime : AttributeBase
    {   
        [XmlElement("RunTime")]
        public TimeSpan RunTime { get; set; }

        [XmlElement("TimingLinkRef")]
        public TimingLinkRef TimingLinkRef { get; set; } = new();
    }
}
