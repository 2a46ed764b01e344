/*
 * Extends RefWithVersionBase with a nameOfRefClass attribute, which is kept as a raw string.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class ProjectToPointRef : RefWithVersionBase
    {
        [XmlAttribute("nameOfRefClass")]
        public string NameOfRefClass { get; set; } = string.Empty;
    }
}
