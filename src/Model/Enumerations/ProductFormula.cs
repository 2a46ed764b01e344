/*
 * Lists product formulas, each with display text in a DescriptionAttribute and no XmlEnum, so
 * XmlSerializer would read and write member names, not descriptions. Integer values come from
 * position and run from 0 to 90.
 */
using System.ComponentModel;

namespace Prireto.Integration.NDOV.Model.Enumerations;

/// <summary>
/// With no explicit values, inserting a member shifts every later value. For example, Tram is at
/// position 21, and adding one member above it makes it 22, which changes the meaning of any
/// integers already stored.
/// </summary>
public enum ProductFormula
{
    /// <summary>
    /// NotUsed is value 0, so default(ProductFormula) and any unset field read as NotUsed.
    /// </summary>
    [Description("Not Used")]
    NotUsed,

    [Description("Local Bus")]
    LocalBus,

    [Description("Belbus")]
    Belbus,

    [Description("Express Bus")]
    ExpressBus,

    [Description("Fast Ferry")]
    FastFerry,

    [Description("Hanze Liner")]
    HanzeLiner,

    [Description("Interliner")]
    Interliner,

    [Description("Kamperstad Line")]
    KamperstadLine,

    [Description("Line Taxi")]
    LineTaxi,

    [Description("Media Express")]
    MediaExpress,

    [Description("MAXX")]
    Maxx,

    [Description("Nature Express")]
    NatureExpress,

    [Description("Niteliner")]
    Niteliner,

    [Description("Qliner")]
    Qliner,

    [Description("Regional Liner")]
    RegionalLiner,

    [Description("Service Bus")]
    ServiceBus,

    [Description("Express Service")]
    ExpressService,

    [Description("Rush Hour Bus")]
    RushHourBus,

    [Description("Standard")]
    Standard,

    [Description("Sternet")]
    Sternet,

    [Description("Light Rail")]
    LightRail,

    /// <summary>
    /// Tram here is value 21 and unrelated to TransportType.Tram, which is value 3, so casting
    /// between the two enums by integer does not match names.
    /// </summary>
    [Description("Tram")]
    Tram,

    [Description("Four Day Marches")]
    FourDayMarches,

    [Description("Water Bus")]
    WaterBus,

    [Description("South Tangent")]
    SouthTangent,

    [Description("Slow Train")]
    SlowTrain,

    [Description("Express Train")]
    ExpressTrain,

    [Description("Intercity")]
    Intercity,

    [Description("S Printer")]
    SPrinter,

    [Description("International Train")]
    InternationalTrain,

    [Description("HSL South")]
    HslSouth,

    [Description("ICE")]
    Ice,

    [Description("THALYS")]
    Thalys,

    [Description("Valley Line")]
    ValleyLine,

    [Description("Bring")]
    Bring,

    [Description("Step-up")]
    Stepup,

    [Description("Switcher")]
    Switcher,

    [Description("R-NET")]
    RNet,

    [Description("Park Shuttle")]
    ParkShuttle,

    [Description("FC Utrecht Express")]
    FcUtrechtExpress,

    [Description("P+R City Bus")]
    PrCityBus,

    [Description("Q Link")]
    QLink,

    [Description("School Line")]
    SchoolLine,

    [Description("City Bus")]
    CityBus,

    [Description("Regional Bus")]
    RegionalBus,

    [Description("Brabantliner")]
    Brabantliner,

    [Description("Bizzliner")]
    Bizzliner,

    /// <summary>
    /// Display text can differ from the member name in word order, as here. To find a member from
    /// its display text, compare against the DescriptionAttribute value, not Enum.Parse on the
    /// text.
    /// </summary>
    [Description("6 4 2 bus")]
    Bus642,

    [Description("Convenience Bus")]
    ConvenienceBus,

    [Description("Frequent Bus")]
    FrequentBus,

    [Description("Bob Bus")]
    BobBus,

    [Description("Core Network Line")]
    CoreNetworkLine,

    [Description("Summerline")]
    Summerline,

    /// <summary>
    /// Reserved is an ordinary member, value 53, with no special handling in the enum itself.
    /// </summary>
    [Description("Reserved")]
    Reserved,

    [Description("All Go")]
    AllGo,

    [Description("Flexi Go")]
    FlexiGo,

    [Description("Night Go")]
    NightGo,

    [Description("Hummingbird")]
    Hummingbird,

    [Description("Twente")]
    Twente,

    [Description("Schiphol Busnet")]
    SchipholBusnet,

    /// <summary>
    /// Casing in names and descriptions follows no single pattern, and Enum.Parse is case-sensitive
    /// by default, so text must match the member name exactly.
    /// </summary>
    [Description("RET STO Pen Go")]
    RETSTOpenGo,

    [Description("AML Flex")]
    AMLFlex,

    [Description("Bravo Flex")]
    BravoFlex,

    [Description("Bring Flex")]
    BringFlex,

    [Description("OV Flex")]
    OVFlex,

    [Description("Flex Everywhere")]
    FlexEverywhere,

    [Description("Texelhopper")]
    Texelhopper,

    [Description("Neighborhood Buzz")]
    NeighborhoodBuzz,

    [Description("Order Buzz")]
    OrderBuzz,

    [Description("City Buzz")]
    CityBuzz,

    [Description("Regional Buzz")]
    RegionalBuzz,

    [Description("Fast Buzz")]
    FastBuzz,

    [Description("Night Buzz")]
    NightBuzz,

    [Description("Night Bus")]
    NightBus,

    [Description("Syntus Flex")]
    SyntusFlex,

    [Description("Twents Flex")]
    TwentsFlex,

    [Description("Shuttle Bus")]
    ShuttleBus,

    [Description("U-flex")]
    UFlex,

    [Description("U-link")]
    ULink,

    [Description("RRRis")]
    RRRis,

    [Description("Reserve RRRis")]
    ReserveRRRis,

    [Description("Neighborhood RRRis")]
    NeighborhoodRRRis,

    [Description("Comfort RRRis")]
    ComfortRRRis,

    [Description("Syntus Twents")]
    SyntusTwents,

    [Description("Syntus Utrecht City Bus")]
    SyntusUtrechtCityBus,

    [Description("Syntus Utrecht Regional Bus")]
    SyntusUtrechtRegionalBus,

    [Description("Syntus Utrecht Local Bus")]
    SyntusUtrechtLocalBus,

    [Description("Hopper")]
    Hopper,

    [Description("District Bus")]
    DistrictBus,

    [Description("Butterfly")]
    Butterfly,

    /// <summary>
    /// FastRRReis is the last member, value 90. A member added after it takes 91 and shifts no
    /// existing value.
    /// </summary>
    [Description("Fast RRReis")]
    FastRRReis
}
