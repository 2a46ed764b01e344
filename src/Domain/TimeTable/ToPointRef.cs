using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Reference to the end point of a link.
    /// </summary>
    public class ToPointRef : RefWithVersionBase
    {

    }
}
