using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Vehicle schedule frame: the blocks that chain journeys for one vehicle.
    /// </summary>
    public class VehicleScheduleFrame : AttributeBase
    {
        [XmlElement("TypeOfFrameRef")]
        public TypeOfFrameRef TypeOfFrameRef { get; set; } = new();

        [XmlArray("blocks")]
        [XmlArrayItem("Block", IsNullable = false)]
        public List<Block> Blocks { get; set; } = new();
    }
}
