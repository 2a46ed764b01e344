/*
 * Maps a line with its operator, branding, authority, product category and service type
 * references, plus naming, transport mode and submode, presentation colours, accessibility data
 * and private codes.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Line : AttributeBase
    {   
        /// <summary>
        /// Defaults to false when the Monitored element is absent.
        /// </summary>
        [XmlElement("Monitored")]
        public bool Monitored { get; set; }

        [XmlElement("OperatorRef")]
        public OperatorRef OperatorRef { get; set; } = new();

        [XmlElement("BrandingRef")]
        public BrandingRef BrandingRef { get; set; } = new();

        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// TransportMode stays a plain string, while the submode is mapped into its own
        /// TransportSubMode object.
        /// </summary>
        [XmlElement("TransportMode")]
        public string TransportMode { get; set; } = string.Empty;

        [XmlElement("TransportSubmode")]
        public TransportSubMode TransportSubMode { get; set; } = new();

        [XmlElement("PublicCode")]
        public string PublicCode { get; set; } = string.Empty;

        /// <summary>
        /// The lone PrivateCode element and the privateCodes list, whose items are PrivateCode
        /// children, are filled independently.
        /// </summary>
        [XmlElement("PrivateCode")]
        public PrivateCode PrivateCode { get; set; } = new();

        [XmlArray("privateCodes")]
        public List<PrivateCode> PrivateCodes { get; set; } = new();

        [XmlElement("ExternalLineRef")]
        public ExternalLineRef ExternalLineRef { get; set; } = new();

        [XmlElement("AuthorityRef")]
        public AuthorityRef AuthorityRef { get; set; } = new();

        [XmlElement("TypeOfProductCategoryRef")]
        public TypeOfProductCategoryRef TypeOfProductCategoryRef { get; set; } = new();

        [XmlElement("TypeOfServiceRef")]
        public TypeOfServiceRef TypeOfServiceRef { get; set; } = new();

        [XmlElement("Presentation")]
        public Presentation Presentation { get; set; } = new();

        [XmlElement("AccessibilityAssessment")]
        public AccessibilityAssessment AccessibilityAssessment { get; set; } = new();

        /// <summary>
        /// Read as a plain attribute string, unlike the reference objects mapped from elements
        /// above.
        /// </summary>
        [XmlAttribute("responsibilitySetRef")]
        public string ResponsibilitySetRef { get; set; } = string.Empty;
    }
}
