/*
 * Maps disruption-cause codes in XML to enum members. XmlSerializer reads and writes each member
 * as its XmlEnum text, not its name or number, and DescriptionAttribute holds display text that is
 * read by reflection. Integer values come from declaration order, so they are unrelated to the
 * code text, and text with no matching XmlEnum makes deserialization fail.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Enumerations;

/// <summary>
/// Values run from 0 to 36 by position, so inserting or reordering members changes any stored
/// integers while the XML text stays the same.
/// </summary>
public enum DisruptionDetail
{
    /// <summary>
    /// As the first member, PreviousDisturbance is value 0, so default(DisruptionDetail) and any
    /// unset field read as PreviousDisturbance.
    /// </summary>
    [XmlEnum("0__1")]
    [Description("Previous Disturbance")]
    PreviousDisturbance,

    [XmlEnum("26__1")]
    [Description("Speed Limits")]
    SpeedLimits,

    [XmlEnum("26__2")]
    [Description("Logistic Problems")]
    LogisticProblems,

    /// <summary>
    /// Activities serializes as "23" but is value 3. Members that share a text prefix, such as
    /// SewerageWorks with "23__1", are separate values with no link between them in code.
    /// </summary>
    [XmlEnum("23")]
    [Description("Activities")]
    Activities,

    [XmlEnum("6")]
    [Description("Accident")]
    Accident,

    [XmlEnum("6__6")]
    [Description("Collision")]
    Collision,

    [XmlEnum("15")]
    [Description("File")]
    File,

    [XmlEnum("19__1")]
    [Description("Fallen Trees")]
    FallenTrees,

    [XmlEnum("7")]
    [Description("Extreme Crowds")]
    ExtremeCrowds,

    [XmlEnum("6-4")]
    [Description("Passenger Unwell")]
    PassengerUnwell,

    [XmlEnum("20")]
    [Description("Cattle on The Route")]
    CattleOnTheRoute,

    [XmlEnum("17")]
    [Description("People on The Route")]
    PeopleOnTheRoute,

    [XmlEnum("3__9")]
    [Description("Bomb Threat")]
    BombThreat,

    [XmlEnum("4")]
    [Description("Fire")]
    Fire,

    [XmlEnum("3__15")]
    [Description("Clearing WWII Bomb")]
    ClearingWWIIBomb,

    [XmlEnum("24__6")]
    [Description("Flower Parade")]
    FlowerParade,

    [XmlEnum("24__7")]
    [Description("Braderie")]
    Braderie,

    [XmlEnum("24__8")]
    [Description("Carnival")]
    Carnival,

    [XmlEnum("24__9")]
    [Description("Annual Fair")]
    AnnualFair,

    [XmlEnum("24__10")]
    [Description("Fair")]
    Fair,

    [XmlEnum("24__11")]
    [Description("Queens Day")]
    QueensDay,

    [XmlEnum("24__12")]
    [Description("Marathon")]
    Marathon,

    /// <summary>
    /// Declaration order need not follow the codes: Procession, "24__1", is declared after "24__12"
    /// and is value 22.
    /// </summary>
    [XmlEnum("24__1")]
    [Description("Procession")]
    Procession,

    [XmlEnum("24__13")]
    [Description("Cycling Tour")]
    CyclingTour,

    [XmlEnum("3__17")]
    [Description("By Order of The Fire Brigade")]
    ByOrderOfTheFireBrigade,

    [XmlEnum("3__1")]
    [Description("By Order of The Police")]
    ByOrderOfThePolice,

    [XmlEnum("3__11")]
    [Description("Eviction")]
    Eviction,

    [XmlEnum("6__3")]
    [Description("Collision with Person")]
    CollisionWithPerson,

    /// <summary>
    /// Unknown is written as "255" but casts to 28, unlike EffectCategory, where Undefined is set
    /// to 255 explicitly.
    /// </summary>
    [XmlEnum("255")]
    [Description("Unknown")]
    Unknown,

    [XmlEnum("16")]
    [Description("Blockage")]
    Blockage,

    [XmlEnum("24__14")]
    [Description("Football Match")]
    FootballMatch,

    [XmlEnum("18")]
    [Description("Car on Track")]
    CarOnTrack,

    [XmlEnum("23__1")]
    [Description("Sewerage Works")]
    SewerageWorks,

    [XmlEnum("23__2")]
    [Description("Road Work")]
    RoadWork,

    [XmlEnum("23__3")]
    [Description("Asphalt Paving Work")]
    AsphaltPavingWork,

    [XmlEnum("23__4")]
    [Description("Paving Work")]
    PavingWork,

    [XmlEnum("24__15")]
    [Description("Commemoration")]
    Commemoration
}
