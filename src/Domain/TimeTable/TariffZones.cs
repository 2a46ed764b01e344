using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Tariff zones of a stop point; their content is not read.
    /// </summary>
    public class TariffZones
    {

    }
}
