/*
 * Versioned reference to a branding that adds no members to RefWithVersionBase.
 */
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable;

public class BrandingRef : RefWithVersionBase
{
}
