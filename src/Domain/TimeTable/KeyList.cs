/*
 * Holds a single KeyValue pair, pre-created so it is not null.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class KeyList
    {
        [XmlElement("KeyValue")]
        public KeyValue KeyValue { get; set; } = new();
    }
}
