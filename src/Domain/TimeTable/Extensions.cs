/*
 * Keeps MaxLength as raw text; this class never parses it into a number.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Extensions
    {
        [XmlElement("MaxLength")]
        public string MaxLength { get; set; } = string.Empty;
    }
}
