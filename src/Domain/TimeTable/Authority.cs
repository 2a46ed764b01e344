/*
 * Timetable authority record extending AttributeBase with a name and short name, both defaulting
 * to empty.
 */
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable;

public class Authority : AttributeBase
{
    public string Name { get; set; } = string.Empty;
    public string ShortName { get; set; } = string.Empty;
}
