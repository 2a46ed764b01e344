/*
 * Maps one data source with its Name, ShortName and Description. Missing elements stay empty
 * strings, and further members are inherited from AttributeBase.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DataSource : AttributeBase
    {
        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;

        [XmlElement("ShortName")]
        public string ShortName { get; set; } = string.Empty;

        [XmlElement("Description")]
        public string Description { get; set; } = string.Empty;
    }
}
