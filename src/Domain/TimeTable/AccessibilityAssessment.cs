/*
 * Timetable attribute record that adds a mobility-impaired access flag to AttributeBase.
 */
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable;

public class AccessibilityAssessment : AttributeBase
{
    public bool MobilityImpairedAccess { get; set; }
}
