/*
 * Maps each operator's upper-case wire code to a member for XmlSerializer; members have no
 * explicit values, so they number 0 to 30 in declaration order.
 */
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

/// <summary>
/// Arr is 0 and is the default. The wire text is upper case, in the KV6 XML and in the turbo CSV.
/// </summary>
public enum DataOwnerCode
{
    [XmlEnum("ARR")]
    Arr,

    [XmlEnum("VTN")]
    Vtn,

    [XmlEnum("CXX")]
    Cxx,

    [XmlEnum("GVB")]
    Gvb,

    [XmlEnum("HTM")]
    Htm,

    [XmlEnum("RET")]
    Ret,

    [XmlEnum("NS")]
    Ns,

    [XmlEnum("SYNTUS")]
    Syntus,

    [XmlEnum("QBUZZ")]
    Qbuzz,

    [XmlEnum("EBS")]
    Ebs,

    [XmlEnum("HTMBUZZ")]
    HtmBuzz,

    /// <summary>
    /// Matching on XmlEnum text is exact, so the wire value must be DELIJN, not DeLijn.
    /// </summary>
    [XmlEnum("DELIJN")]
    DeLijn,

    [XmlEnum("TEC")]
    Tec,

    [XmlEnum("MIVB")]
    Mivb,

    [XmlEnum("DOEKSEN")]
    Doeksen,

    [XmlEnum("WPD")]
    Wpd,

    [XmlEnum("TESO")]
    Teso,

    [XmlEnum("WSF")]
    Wsf,

    [XmlEnum("TCR")]
    Tcr,

    [XmlEnum("FLIXBUS")]
    FlixBus,

    [XmlEnum("OUIBUS")]
    OuiBus,

    [XmlEnum("EUROLINES")]
    Eurolines,

    [XmlEnum("HTZ")]
    Htz,

    [XmlEnum("WTR")]
    Wtr,

    [XmlEnum("ALGEMEEN")]
    Algemeen,

    [XmlEnum("DRECHTSTED")]
    DrechtSted,

    [XmlEnum("GOVI")]
    Govi,

    [XmlEnum("RIG")]
    Rig,

    [XmlEnum("SABIMOS")]
    Sabimos,

    [XmlEnum("PRORAIL")]
    ProRail,

    /// <summary>
    /// OpenOv is last at 30; inserting a member anywhere earlier shifts the numeric value of every
    /// member after it.
    /// </summary>
    [XmlEnum("OPENOV")]
    OpenOv
}
