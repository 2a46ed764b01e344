/*
 * Collects the defaults a composite frame declares: codespace, data source and responsibility set
 * references, the locale, and the location system, system of units and currency.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class FrameDefaults
    {
        /// <summary>
        /// Each reference is pre-created, so an absent element yields an empty reference rather
        /// than null.
        /// </summary>
        [XmlElement("DefaultCodespaceRef")]
        public DefaultCodespaceRef DefaultCodespaceRef { get; set; } = new();

        [XmlElement("DefaultDataSourceRef")]
        public DefaultDataSourceRef DefaultDataSourceRef { get; set; } = new();

        [XmlElement("DefaultResponsibilitySetRef")]
        public DefaultResponsibilitySetRef DefaultResponsibilitySetRef { get; set; } = new();

        [XmlElement("DefaultLocale")]
        public DefaultLocale DefaultLocale { get; set; } = new();

        /// <summary>
        /// These three settings stay as raw element text, and nothing here checks them against
        /// known values.
        /// </summary>
        [XmlElement("DefaultLocationSystem")]
        public string DefaultLocationSystem { get; set; } = string.Empty;

        [XmlElement("DefaultSystemOfUnits")]
        public string DefaultSystemOfUnits { get; set; } = string.Empty;

        [XmlElement("DefaultCurrency")]
        public string DefaultCurrency { get; set; } = string.Empty;
    }
}
