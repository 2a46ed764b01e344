/*
 * Wraps one DataSource. With no attribute on the property, the serializer uses an element named
 * DataSource.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DataSources
    {
        public DataSource DataSource { get; set; } = new();
    }
}
