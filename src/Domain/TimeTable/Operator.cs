/*
 * Maps an operator with name, short name and customer service contact details. Organisations
 * collects any number of these from repeated Operator elements.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Operator : AttributeBase
    {   
        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;

        [XmlElement("ShortName")]
        public string ShortName { get; set; } = string.Empty;

        [XmlElement("CustomerServiceContactDetails")]
        public CustomerServiceContactDetails CustomerServiceContactDetails { get; set; } = new();
    }
}
