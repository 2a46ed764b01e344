using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Reference to a type of responsibility role.
    /// </summary>
    public class TypeOfResponsibilityRoleRef : RefWithVersionBase
    {

    }
}
