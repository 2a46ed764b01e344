/*
 * Maps a vehicle type element: its name as a raw string and its capacities and facilities as
 * wrapper objects, each starting empty so an absent element leaves them empty.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// A vehicle type with its capacities and facilities.
    /// </summary>
    public class VehicleType : AttributeBase
    {
        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;

        [XmlElement("capacities")]
        public Capacities Capacities { get; set; } = new();

        [XmlElement("facilities")]
        public Facilities Facilities { get; set; } = new();
    }
}
