using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Domain.TimeTable.Base
{
    /// <summary>
    /// Identified element with its position in a sequence.
    /// </summary>
    public class AttributeWithOrderBase : AttributeBase
    {
        [XmlAttribute("order")]
        public int Order { get; set; }
    }
}
