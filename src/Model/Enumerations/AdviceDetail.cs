using System.ComponentModel;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

/// <summary>
/// The integer values follow declaration order, not the codes; the 3__n codes are subcodes.
/// </summary>
public enum AdviceDetail
{
    [XmlEnum("0")]
    None,

    [XmlEnum("1")]
    [Description("Do Not Travel")]
    DoNotTravel,

    [XmlEnum("2")]
    [Description("Travel By Other Public Transport")]
    TravelByOtherPublicTransport,

    [XmlEnum("3__1")]
    [Description("Transfer At")]
    TransferAt,

    [XmlEnum("3__2")]
    [Description("Travel Via")]
    TravelVia,

    [XmlEnum("3__3")]
    [Description("Board Or Alight At")]
    BoardOrAlightAt
}
