/*
 * Maps a code element whose type attribute and text content are kept as two strings.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class PrivateCode
    {   
        [XmlAttribute("type")]
        public string Type { get; set; } = string.Empty;

        [XmlText]
        public string Value { get; set; } = string.Empty;
    }
}
