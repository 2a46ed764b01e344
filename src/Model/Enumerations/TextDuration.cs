/*
 * Text duration codes in uppercase XML. Remove is value 0 and has no Description.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum TextDuration
{
    [XmlEnum("REMOVE")]
    Remove,
    [XmlEnum("FIRSTVEJO")]
    [Description("First Vejo")]
    Firstvejo,
    [XmlEnum("ENDTIME")]
    [Description("End Time")]
    EndTime
}
