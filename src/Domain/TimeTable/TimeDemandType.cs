using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Run and wait times of the links and points of a journey pattern.
    /// </summary>
    public class TimeDemandType : AttributeBase
    {
        [XmlArray("runTimes")]
        [XmlArrayItem("JourneyRunTime", IsNullable = false)]
        public List<JourneyRunTime> RunTimes { get; set; } = new();

        [XmlArray("waitTimes")]
        [XmlArrayItem("JourneyWaitTime", IsNullable = false)]
        public List<JourneyWaitTime> WaitTimes { get; set; } = new();
    }
}
