using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Reference to a time demand type.
    /// </summary>
    public class TimeDemandTypeRef : RefWithVersionBase
    {

    }
}
