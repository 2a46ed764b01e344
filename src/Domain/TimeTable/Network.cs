/*
 * Maps a network member of a general frame: name, short name, description and an AuthorityRef.
 * Missing text elements default to empty strings.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Network : AttributeBase
    {
        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;

        [XmlElement("ShortName")]
        public string ShortName { get; set; } = string.Empty;

        [XmlElement("Description")]
        public string Description { get; set; } = string.Empty;

        [XmlElement("AuthorityRef")]
        public AuthorityRef AuthorityRef { get; set; } = new();
    }
}
