/*
 * Holds one point of a trip's shape; System.Text.Json serialization omits AgencyId and TripId.
 */
using System.Text.Json.Serialization;

namespace Prireto.Integration.NDOV.Domain.API;

public record ShapeInfo(
    [property: JsonIgnore] string AgencyId,
    [property: JsonIgnore] string TripId,
    int Sequence,
    double? Distance,
    double Latitude,
    double Longitude
);
