/*
 * Occupancy levels. FullSeats is value 0 and therefore the default.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum OccupationType
{
    FullSeats,
    AvailableStanding,
    Available
}
