/*
 * Maps a general frame whose members wrapper is read only for Network children. Elements of other
 * names inside members are not captured.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class GeneralFrame : AttributeBase
    {
        [XmlElement("TypeOfFrameRef")]
        public TypeOfFrameRef TypeOfFrameRef { get; set; } = new();

        [XmlArray("members")]
        [XmlArrayItem("Network", IsNullable = false)]
        public List<Network> Members { get; set; } = new();
    }
}
