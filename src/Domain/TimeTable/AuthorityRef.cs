/*
 * Reference to an authority that adds no members of its own to RefOnlyBase.
 */
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable;

public class AuthorityRef : RefOnlyBase
{
}
