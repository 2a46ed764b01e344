/*
 * Wraps one PointProjection element for a scheduled stop point.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Projections
    {
        [XmlElement("PointProjection")]
        public PointProjection PointProjection { get; set; } = new();
    }
}
