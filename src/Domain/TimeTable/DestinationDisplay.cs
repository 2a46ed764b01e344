/*
 * Maps a destination display: its name, side and front texts, private codes, vias and display
 * variants.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DestinationDisplay : AttributeBase
    {   
        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;

        [XmlElement("SideText")]
        public string SideText { get; set; } = string.Empty;

        [XmlElement("FrontText")]
        public string FrontText { get; set; } = string.Empty;

        /// <summary>
        /// The single PrivateCode element is mapped separately from the privateCodes list, and one
        /// document can fill both.
        /// </summary>
        [XmlElement("PrivateCode")]
        public PrivateCode PrivateCode { get; set; } = new();

        /// <summary>
        /// With no XmlArrayItem, list items are read from children named PrivateCode, after the
        /// item type.
        /// </summary>
        [XmlArray("privateCodes")]
        public List<PrivateCode> PrivateCodes { get; set; } = new();

        [XmlElement("vias")]
        public Vias Vias { get; set; } = new();

        /// <summary>
        /// Variant items come only from DestinationDisplayVariant children of the variants wrapper.
        /// </summary>
        [XmlArray("variants")]
        [XmlArrayItem("DestinationDisplayVariant", IsNullable = false)]
        public List<Variant> Variants { get; set; } = new();
    }
}
