/*
 * Wraps a single ResponsibilityRoleAssignment element, pre-created so it is not null before
 * reading.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Roles
    {
        [XmlElement("ResponsibilityRoleAssignment")]
        public ResponsibilityRoleAssignment ResponsibilityRoleAssignment { get; set; } = new();
    }
}
