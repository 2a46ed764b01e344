/*
 * Text priority codes, written as uppercase XmlEnum text. Calamity is value 0 and the default.
 */
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum TextPriority
{
    [XmlEnum("CALAMITY")]
    Calamity,

    [XmlEnum("PTPROCESS")]
    PtProcess,

    [XmlEnum("COMMERCIAL")]
    Commercial,

    [XmlEnum("MISC")]
    Misc,

    [XmlEnum("PASSENGER")]
    Passenger
}
