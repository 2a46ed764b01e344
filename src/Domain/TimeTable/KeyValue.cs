/*
 * Stores one key and one value as plain strings, each empty when its element is missing.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class KeyValue
    {
        [XmlElement("Key")]
        public string Key { get; set; } = string.Empty;

        [XmlElement("Value")]
        public string Value { get; set; } = string.Empty;
    }
}
