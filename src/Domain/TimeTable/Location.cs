/*
 * Keeps the GML pos text as one raw string; coordinates are not split or parsed here.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Location
    {
        [XmlElement("pos", Namespace = "http://www.opengis.net/gml/3.2")]
        public string Pos { get; set; } = string.Empty;
    }
}
