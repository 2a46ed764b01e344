using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Vias of a destination display; their content is not read.
    /// </summary>
    public class Vias
    {

    }
}
