/*
 * Maps a GML 3.2 line string: a posList of coordinates plus an id attribute in the GML namespace.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    [XmlType(AnonymousType = true, Namespace = "http://www.opengis.net/gml/3.2")]
    [XmlRoot(Namespace = "http://www.opengis.net/gml/3.2", IsNullable = false)]
    public class LineString
    {
        [XmlElement("posList")]
        public PosList PosList { get; set; } = new();
        
        /// <summary>
        /// Qualified form means the id attribute must carry the GML namespace to be read or written
        /// here.
        /// </summary>
        [XmlAttribute(AttributeName = "id", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Id { get; set; } = string.Empty;
    }
}
