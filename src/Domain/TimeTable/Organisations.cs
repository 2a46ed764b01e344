/*
 * Gathers repeated Authority and Operator elements, with no wrappers, into two separate lists.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Organisations
    {
        [XmlElement("Authority")]
        public List<Authority> Authority { get; set; } = new();

        [XmlElement("Operator")]
        public List<Operator> Operator { get; set; } = new();
    }
}
