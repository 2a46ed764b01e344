using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// A named group of stops, with its central location.
    /// </summary>
    public class StopArea : AttributeBase
    {
        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;

        [XmlElement("ParentStopAreaRef")]
        public ParentStopAreaRef ParentStopAreaRef { get; set; } = new();

        [XmlElement("Centroid")]
        public Centroid Centroid { get; set; } = new();
    }
}
