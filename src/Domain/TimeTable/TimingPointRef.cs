using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Reference to a timing point.
    /// </summary>
    public class TimingPointRef : RefWithVersionBase
    {

    }
}
