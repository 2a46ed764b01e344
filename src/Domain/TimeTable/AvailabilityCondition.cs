/*
 * Timetable availability condition on AttributeBase: a ValidDayBits string, defaulting to empty,
 * plus a from date and a to date.
 */
using Prireto.Integration.NDOV.Domain.TimeTable.Base;
using System;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Domain.TimeTable;

public class AvailabilityCondition : AttributeBase
{
    public string ValidDayBits { get; set; } = string.Empty;
    public DateTime FromDate { get; set; }
    public DateTime ToDate { get; set; }
}
