/*
 * Maps an operational context whose VehicleMode element is kept as plain text.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class OperationalContext : AttributeBase
    {
        [XmlElement("VehicleMode")]
        public string VehicleMode { get; set; } = string.Empty;
    }
}
