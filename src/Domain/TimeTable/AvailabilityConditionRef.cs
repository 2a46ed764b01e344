/*
 * Versioned reference to an availability condition that adds no members to RefWithVersionBase.
 */
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable;

public class AvailabilityConditionRef : RefWithVersionBase
{
}
