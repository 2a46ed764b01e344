using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Domain.TimeTable.Base
{
    /// <summary>
    /// Base of references that carry only the ref attribute.
    /// </summary>
    public class RefOnlyBase
    {
        [XmlAttribute("ref")]
        public string Ref { get; set; } = string.Empty;
    }
}
