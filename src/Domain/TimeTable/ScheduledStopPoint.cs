/*
 * Maps a scheduled stop point: boarding and alighting flags, name, location, projections, stop
 * areas, tariff zones and private codes.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class ScheduledStopPoint : AttributeBase
    {   
        /// <summary>
        /// Both flags default to false when their elements are missing.
        /// </summary>
        [XmlElement("ForBoarding")]
        public bool ForBoarding { get; set; }

        [XmlElement("ForAlighting")]
        public bool ForAlighting { get; set; }

        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;

        [XmlElement("Location")]
        public Location Location { get; set; } = new();

        [XmlElement("projections")]
        public Projections Projections { get; set; } = new();

        [XmlElement("stopAreas")]
        public StopAreas StopAreas { get; set; } = new();

        [XmlElement("tariffZones")]
        public TariffZones TariffZones { get; set; } = new();

        /// <summary>
        /// As on Line, the lone PrivateCode element and the privateCodes list of PrivateCode
        /// children are filled separately.
        /// </summary>
        [XmlElement("PrivateCode")]
        public PrivateCode PrivateCode { get; set; } = new();

        [XmlArray("privateCodes")]
        public List<PrivateCode> PrivateCodes { get; set; } = new();
    }
}
