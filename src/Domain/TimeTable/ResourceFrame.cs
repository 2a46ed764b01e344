/*
 * Maps a resource frame: data sources, responsibility sets, types of value, organisations,
 * operational contexts, vehicle types and zones.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class ResourceFrame : AttributeBase
    {
        [XmlElement("TypeOfFrameRef")]
        public TypeOfFrameRef TypeOfFrameRef { get; set; } = new();

        /// <summary>
        /// dataSources, typesOfValue, organisations and zones map to single wrapper objects rather
        /// than lists.
        /// </summary>
        [XmlElement("dataSources")]
        public DataSources DataSources { get; set; } = new();

        /// <summary>
        /// Each of the three XmlArray lists reads items only from children with its XmlArrayItem
        /// name; other children inside those wrappers are skipped.
        /// </summary>
        [XmlArray("responsibilitySets")]
        [XmlArrayItem("ResponsibilitySet", IsNullable = false)]
        public List<ResponsibilitySet> ResponsibilitySets { get; set; } = new();

        [XmlElement("typesOfValue")]
        public TypesOfValue TypesOfValue { get; set; } = new();

        [XmlElement("organisations")]
        public Organisations Organisations { get; set; } = new();

        [XmlArray("operationalContexts")]
        [XmlArrayItem("OperationalContext", IsNullable = false)]
        public List<OperationalContext> OperationalContexts { get; set; } = new();

        [XmlArray("vehicleTypes")]
        [XmlArrayItem("VehicleType", IsNullable = false)]
        public List<VehicleType> VehicleTypes { get; set; } = new();

        [XmlElement("zones")]
        public Zones Zones { get; set; } = new();
    }
}
