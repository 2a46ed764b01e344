/*
 * Ties a responsibility role type to a responsible organisation and area. Each reference is
 * pre-created, so absent elements leave empty references.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class ResponsibilityRoleAssignment : AttributeBase
    {
        [XmlElement("TypeOfResponsibilityRoleRef")]
        public TypeOfResponsibilityRoleRef TypeOfResponsibilityRoleRef { get; set; } = new();

        [XmlElement("ResponsibleOrganisationRef")]
        public ResponsibleOrganisationRef ResponsibleOrganisationRef { get; set; } = new();

        [XmlElement("ResponsibleAreaRef")]
        public ResponsibleAreaRef ResponsibleAreaRef { get; set; } = new();
    }
}
