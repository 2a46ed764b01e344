/*
 * Maps effect codes to members for XmlSerializer, with display text in DescriptionAttribute.
 * Integer values follow declaration order, not the XmlEnum codes.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum EffectDetail
{
    /// <summary>
    /// Unknown is value 0 and the default, and it has no Description, so a reflective description
    /// lookup finds none for it.
    /// </summary>
    [XmlEnum("0")]
    Unknown,

    [XmlEnum("11")]
    [Description("Less Transport")]
    LessTransport,

    /// <summary>
    /// NoTransportation is value 2 but is written as "5", so parsing the code as an int and casting
    /// it does not give this member.
    /// </summary>
    [XmlEnum("5")]
    [Description("No Transportation")]
    NoTransportation,

    [XmlEnum("4")]
    [Description("Detour")]
    Detour,

    [XmlEnum("4__1")]
    [Description("Diversion With Delay")]
    DiversionWithDelay,

    [XmlEnum("3__1")]
    [Description("Delay Unknown")]
    DelayUnknown,

    [XmlEnum("3__2")]
    [Description("Delay 5 Minute")]
    Delay5Min,

    [XmlEnum("3__3")]
    [Description("Delay 10 Minute")]
    Delay10Min,

    [XmlEnum("3__4")]
    [Description("Delay 15 Minute")]
    Delay15Min,

    [XmlEnum("3__5")]
    [Description("Delay 30 Minute")]
    Delay30Min,

    [XmlEnum("3__6")]
    [Description("Delay 45 Minute")]
    Delay45Min,

    [XmlEnum("3__7")]
    [Description("Delay 60 Minute")]
    Delay60Min,

    [XmlEnum("3__8")]
    [Description("Delay 60 Minute and More")]
    Delay60MinAndMore,

    [XmlEnum("3__9")]
    [Description("Delay 5 to 10 Minute")]
    Delay5To10Min,

    [XmlEnum("3__10")]
    [Description("Delay 10 to 15 Minute")]
    Delay10To15Min,

    [XmlEnum("3__11")]
    [Description("Delay 15 to 30 Minute")]
    Delay15To30Min,

    [XmlEnum("3__12")]
    [Description("Delay 30 to 60 Minute")]
    Delay30To60Min,

    /// <summary>
    /// This is separate from MeasureDetail.ExpiredStop, which is written as "1", so values of the
    /// two enums are not interchangeable.
    /// </summary>
    [XmlEnum("5__1")]
    [Description("Expired Stop")]
    ExpiredStop,

    [XmlEnum("5__2")]
    [Description("Route Is Cancelled")]
    RouteIsCancelled
}
