/*
 * Transport modes. Train is value 0, the default.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum TransportType
{
    Train,
    Bus,
    Subway,
    Tram,
    Boat
}
