/*
 * Holds one ProjectToPointRef; ScheduledStopPoint reaches it through its projections wrapper.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class PointProjection : AttributeBase
    {   
        [XmlElement("ProjectToPointRef")]
        public ProjectToPointRef ProjectToPointRef { get; set; } = new();
    }
}
