using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Zones of a resource frame; their content is not read.
    /// </summary>
    public class Zones
    {

    }
}
