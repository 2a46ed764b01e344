/*
 * Maps a route point by its Location, whose pos text stays unparsed.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class RoutePoint : AttributeBase
    {   
        [XmlElement("Location")]
        public Location Location { get; set; } = new();
    }
}
