/*
 * Accessibility codes in uppercase XML. Unknown is value 0 and the default, and only NotAccessible
 * has a Description.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum VehicleAccessibility
{
    [XmlEnum("UNKNOWN")]
    Unknown,

    [XmlEnum("ACCESSIBLE")]
    Accessible,

    [XmlEnum("NOTACCESSIBLE")]
    [Description("Not Accessible")]
    NotAccessible
}
