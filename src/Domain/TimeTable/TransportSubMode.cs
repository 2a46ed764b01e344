using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Transport submode of a line; its content is not read.
    /// </summary>
    public class TransportSubMode
    {

    }
}
