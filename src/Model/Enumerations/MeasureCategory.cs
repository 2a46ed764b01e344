/*
 * Measure category codes that mirror EffectCategory: the XmlEnum text equals each value, and
 * Undefined is fixed at 255.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum MeasureCategory
{
    [XmlEnum("0")]
    Unknown,

    [XmlEnum("1")]
    [Description("General Measure")]
    GeneralMeasure,

    [XmlEnum("255")]
    Undefined = 255
}
