using System.ComponentModel;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

/// <summary>
/// The explicit 255 makes numeric values match the wire codes: 0 to 4 and 255.
/// </summary>
public enum DisruptionCategory
{
    [XmlEnum("0")]
    Unknown,

    [XmlEnum("1")]
    [Description("Other")]
    Other,

    [XmlEnum("2")]
    [Description("Staff")]
    Staff,

    [XmlEnum("3")]
    [Description("Equipment")]
    Equipment,

    [XmlEnum("4")]
    [Description("Environment")]
    Environment,

    [XmlEnum("255")]
    Undefined = 255
}
