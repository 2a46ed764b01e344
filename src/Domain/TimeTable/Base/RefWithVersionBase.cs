using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Domain.TimeTable.Base
{
    /// <summary>
    /// Reference with the version of its target.
    /// </summary>
    public class RefWithVersionBase : RefOnlyBase
    {
        [XmlAttribute("version")]
        public string Version { get; set; } = string.Empty;
    }
}
