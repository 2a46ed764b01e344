/*
 * Adds a type attribute to the members inherited from RefOnlyBase.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class ExternalLineRef : RefOnlyBase
    {
        [XmlAttribute("type")]
        public string Type { get; set; } = string.Empty;
    }
}
