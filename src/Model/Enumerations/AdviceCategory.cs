/*
 * Undefined = 255 makes numeric values equal the wire codes 0, 1 and 255.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum AdviceCategory
{
    [XmlEnum("0")]
    Unknown,

    [XmlEnum("1")]
    [Description("General Advice")]
    GeneralAdvice,

    [XmlEnum("255")]
    Undefined = 255
}
