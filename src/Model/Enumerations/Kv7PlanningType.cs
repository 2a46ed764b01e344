/*
 * Kv7 planning kinds. Values follow position, with DataOwner as 0.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum Kv7PlanningType
{
    DataOwner,
    Destination,
    Line,
    LocalServiceGroupPassTime,
    UserTimingPoint,
    TimingPoint,
    StopArea
}
