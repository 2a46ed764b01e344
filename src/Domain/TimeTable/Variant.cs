using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// A variant of a destination display, read from DestinationDisplayVariant.
    /// </summary>
    public class Variant : AttributeBase
    {
        [XmlElement("Extensions")]
        public Extensions Extensions { get; set; } = new();

        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;
    }
}
