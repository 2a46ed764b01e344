/*
 * Immutable record joining a vehicle's route and destination details with one stop's expected
 * arrival, platform and transport mode.
 */
namespace Prireto.Integration.NDOV.Domain.API;

/// <summary>
/// Record equality compares every member, and RemainingDistance may be null.
/// </summary>
public record VehicleMonitoringConnection(
    string RouteId,
    string RouteColor,
    string DestinationName,
    string RouteName,
    string StopScheduleRelationship,
    DateTimeOffset ExpectedArrivalTime,
    string StopId,
    string StopName,
    string CurrentStatus,
    string PlatformName,
    string VehicleType,
    string TransportMode,
    double? RemainingDistance);
