/*
 * Wraps the dayTypes element of a DeadRun around one DayTypeRef, pre-created so it is not null.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DeadRunDayTypes
    {
        [XmlElement("DayTypeRef")]
        public DayTypeRef DayTypeRef { get; set; } = new();
    }
}
