/*
 * Maps a route: a LineRef, a direction kept as plain text, and PointOnRoute entries. The entries
 * are read in document order from the pointsInSequence wrapper.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Route : AttributeBase
    {   
        [XmlElement("LineRef")]
        public LineRef LineRef { get; set; } = new();
        
        [XmlElement("DirectionType")]
        public string DirectionType { get; set; } = string.Empty;

        [XmlArray("pointsInSequence")]
        [XmlArrayItem("PointOnRoute", IsNullable = false)]
        public List<PointOnRoute> PointsInSequence { get; set; } = new();
    }
}
