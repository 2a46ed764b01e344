using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Domain.TimeTable.Base
{
    /// <summary>
    /// Base of identified elements: the id and version attributes.
    /// </summary>
    public class AttributeBase
    {
        [XmlAttribute("id")]
        public string Id { get; set; } = string.Empty;

        [XmlAttribute("version")]
        public string Version { get; set; } = string.Empty;
    }
}
