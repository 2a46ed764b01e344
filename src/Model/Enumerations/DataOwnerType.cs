using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

/// <summary>
/// Operator is 0 and is the default. The wire text is upper case.
/// </summary>
public enum DataOwnerType
{
    [XmlEnum("OPERATOR")]
    Operator,

    [XmlEnum("INTEGRATOR")]
    Integrator
}
