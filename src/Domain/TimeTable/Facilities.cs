/*
 * Wraps one ServiceFacilitySet element, created up front so reading it needs no null check.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Facilities
    {
        [XmlElement("ServiceFacilitySet")]
        public ServiceFacilitySet ServiceFacilitySet { get; set; } = new();
    }
}
