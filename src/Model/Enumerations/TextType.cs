/*
 * Text kinds, written as GENERAL or OVERRULE in XML. General is the default.
 */
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum TextType
{
    [XmlEnum("GENERAL")]
    General,

    [XmlEnum("OVERRULE")]
    Overrule
}
