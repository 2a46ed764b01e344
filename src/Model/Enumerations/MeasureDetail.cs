/*
 * Maps measure codes for XmlSerializer. The values of the first four members equal their codes,
 * and the later members' values do not.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum MeasureDetail
{
    /// <summary>
    /// AdditionalTransportation is value 0, so an unset field reads as AdditionalTransportation,
    /// not None.
    /// </summary>
    [XmlEnum("0")]
    [Description("Additional Transportation")]
    AdditionalTransportation,

    [XmlEnum("1")]
    [Description("Expired Stop")]
    ExpiredStop,

    [XmlEnum("2")]
    [Description("Replacement Stop")]
    ReplacementStop,

    [XmlEnum("3")]
    [Description("Drive via Detour")]
    DriveViaDetour,

    [XmlEnum("4__1")]
    [Description("No Bus Service")]
    NoBusService,

    [XmlEnum("4__2")]
    [Description("Limited Bus Deployment")]
    LimitedBusDeployment,

    [XmlEnum("4__3")]
    [Description("Bus Deployment")]
    BusDeployment,

    [XmlEnum("5__1")]
    [Description("No Trains")]
    NoTrains,

    [XmlEnum("5__2")]
    [Description("Fewer Trains")]
    FewerTrains,

    [XmlEnum("5__3")]
    [Description("Trains Run Through")]
    TrainsRunThrough,

    /// <summary>
    /// None is value 10, is written as "6" and has no Description. RouteAdjusted follows as 11,
    /// written as "7".
    /// </summary>
    [XmlEnum("6")]
    None,

    [XmlEnum("7")]
    [Description("Route Adjusted")]
    RouteAdjusted
}
