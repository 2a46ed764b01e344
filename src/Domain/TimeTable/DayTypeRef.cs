/*
 * Declares no members; everything it maps comes from RefWithVersionBase.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DayTypeRef : RefWithVersionBase
    {
        
    }
}
