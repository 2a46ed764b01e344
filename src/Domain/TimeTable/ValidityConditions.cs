using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// References to the availability conditions that apply.
    /// </summary>
    public class ValidityConditions
    {
        [XmlElement("AvailabilityConditionRef")]
        public List<AvailabilityConditionRef> AvailabilityConditionRefs { get; set; } = new();
    }
}
