/*
 * Maps a route link: its distance, GML line geometry, from and to point references, an operational
 * context and a responsibility set attribute.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class RouteLink : AttributeBase
    {   
        /// <summary>
        /// Decimal keeps text such as 1234.5 exact; the distance defaults to 0 when the element is
        /// absent.
        /// </summary>
        [XmlElement("Distance")]
        public decimal Distance { get; set; }        

        /// <summary>
        /// The LineString element must be in the GML 3.2 namespace to be read into this property.
        /// </summary>
        [XmlElement("LineString", Namespace = "http://www.opengis.net/gml/3.2")]
        public LineString LineString { get; set; } = new();

        [XmlElement("FromPointRef")]
        public FromPointRef FromPointRef { get; set; } = new();

        [XmlElement("ToPointRef")]
        public ToPointRef ToPointRef { get; set; } = new();

        [XmlElement("OperationalContextRef")]
        public OperationalContextRef OperationalContextRef { get; set; } = new();

        [XmlAttribute("responsibilitySetRef")]
        public string ResponsibilitySetRef { get; set; } = string.Empty;
    }
}
