/*
 * Maps a composite frame with its validity period, frame defaults, versions and nested frames,
 * plus a concession code computed from Id.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class CompositeFrame : AttributeBase
    {
        /// <summary>
        /// Concession is the text after the last colon in Id. For example, "A:B:C" gives "C", and
        /// an Id with no colon is returned whole. XmlIgnore keeps this value out of serialization.
        /// </summary>
        [XmlIgnore]
        public string Concession { get => Id.Split(":").LastOrDefault() ?? string.Empty; }

        [XmlElement("validBetween")]
        public ValidBetween ValidBetween { get; set; } = new();

        [XmlElement("TypeOfFrameRef")]
        public TypeOfFrameRef TypeOfFrameRef { get; set; } = new();

        [XmlElement("FrameDefaults")]
        public FrameDefaults FrameDefaults { get; set; } = new();

        [XmlElement("versions")]
        public Versions Versions { get; set; } = new();

        [XmlElement("frames")]
        public Frames Frames { get; set; } = new();
    }
}
