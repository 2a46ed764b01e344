/*
 * Immutable positional record pairing a latitude with a longitude, compared by value.
 */
namespace Prireto.Integration.NDOV.Domain.API;

public record Location(double Latitude, double Longitude);
