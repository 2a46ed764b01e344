/*
 * Maps a named responsibility set whose roles wrapper holds one ResponsibilityRoleAssignment.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class ResponsibilitySet : AttributeBase
    {   
        [XmlElement("Name")]
        public string Name { get; set; } = string.Empty;

        [XmlElement("roles")]
        public Roles Roles { get; set; } = new();
    }
}
