using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Value types of a resource frame; only brandings are read.
    /// </summary>
    public class TypesOfValue
    {
        [XmlElement("Branding")]
        public List<Branding> Branding { get; set; } = new();
    }
}
