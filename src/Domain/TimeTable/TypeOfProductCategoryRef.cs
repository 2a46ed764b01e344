using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Reference to a type of product category.
    /// </summary>
    public class TypeOfProductCategoryRef : RefWithVersionBase
    {

    }
}
