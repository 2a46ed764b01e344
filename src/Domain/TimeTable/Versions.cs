using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Version list of a composite frame; its content is not read.
    /// </summary>
    public class Versions
    {

    }
}
