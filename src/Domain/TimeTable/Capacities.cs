/*
 * Wraps a single PassengerCapacity element. It is pre-created, so it is not null when the element
 * is absent.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Capacities
    {
        [XmlElement("PassengerCapacity")]
        public PassengerCapacity PassengerCapacity { get; set; } = new();
    }
}
