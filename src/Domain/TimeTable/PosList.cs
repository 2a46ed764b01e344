/*
 * Maps a GML posList: a count attribute that defaults to 0, and the coordinate text kept as one
 * unsplit string.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    [XmlType(AnonymousType = true, Namespace = "http://www.opengis.net/gml/3.2")]
    public class PosList
    {
        [XmlAttribute("count")]
        public int Count { get; set; }

        [XmlText]
        public string Value { get; set; } = string.Empty;
    }
}
