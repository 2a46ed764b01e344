/*
 * Wraps one Location element, which is pre-created so a missing element leaves an empty location.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Centroid
    {
        [XmlElement("Location")]
        public Location Location { get; set; } = new();
    }
}
