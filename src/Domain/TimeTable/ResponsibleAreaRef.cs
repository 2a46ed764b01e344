/*
 * Adds a nameOfRefClass attribute, kept as raw text, to the members inherited from RefOnlyBase.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class ResponsibleAreaRef : RefOnlyBase
    {
        [XmlAttribute("nameOfRefClass")]
        public string NameOfRefClass { get; set; } = string.Empty;
    }
}
