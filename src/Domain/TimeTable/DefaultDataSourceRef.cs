/*
 * Declares no members; all mapped data comes from RefWithVersionBase.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DefaultDataSourceRef : RefWithVersionBase
    {

    }
}
