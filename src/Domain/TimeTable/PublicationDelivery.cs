/*
 * Root of a publication: a version attribute, timestamp, participant, description and the data
 * objects holding composite frames.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class PublicationDelivery
    {
        [XmlAttribute("version")]
        public string Version { get; set; } = string.Empty;

        [XmlElement("PublicationTimestamp")]
        public DateTime PublicationTimestamp { get; set; }

        [XmlElement("ParticipantRef")]
        public string ParticipantRef { get; set; } = string.Empty;

        [XmlElement("Description")]
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// Ignored by the serializer and left empty until other code sets it. Unlike
        /// CompositeFrame.Concession, it is not derived from any Id.
        /// </summary>
        [XmlIgnore]
        public string Concession { get; set; } = string.Empty;

        [XmlElement("dataObjects")]
        public DataObjects DataObjects { get; set; } = new();
    }
}
