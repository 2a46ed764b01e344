/*
 * One entry in a route's point sequence, pairing a RoutePointRef with an OnwardRouteLinkRef. Route
 * reads these from PointOnRoute children.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class PointOnRoute : AttributeWithOrderBase
    {   
        [XmlElement("RoutePointRef")]
        public RoutePointRef RoutePointRef { get; set; } = new();

        [XmlElement("OnwardRouteLinkRef")]
        public OnwardRouteLinkRef OnwardRouteLinkRef { get; set; } = new();
    }
}
