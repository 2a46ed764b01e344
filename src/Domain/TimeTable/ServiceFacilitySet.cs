using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Facilities of a vehicle type; only its identity is read.
    /// </summary>
    public class ServiceFacilitySet : AttributeBase
    {

    }
}
