/*
 * Records a WaitTime duration with both a timing point reference and a scheduled stop point
 * reference. Either stays an empty pre-created reference when its element is absent.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class JourneyWaitTime : AttributeBase
    {   
        [XmlElement("WaitTime")]
        public TimeSpan WaitTime { get; set; }

        [XmlElement("TimingPointRef")]
        public TimingPointRef TimingPointRef { get; set; } = new();

        [XmlElement("ScheduledStopPointRef")]
        public ScheduledStopPointRef ScheduledStopPointRef { get; set; } = new();
    }
}
