/*
 * Immutable record describing one vehicle's position together with its agency, trip, route and
 * stop identifiers.
 */
using System;

namespace Prireto.Integration.NDOV.Domain.API;

/// <summary>
/// Timestamp and IsActive are nullable, so either may be absent.
/// </summary>
public record VehiclePosition(
    string AgencyId,
    string VehicleLabel,
    Location Location,
    DateTime? Timestamp,
    bool? IsActive,
    string TripId,
    string RouteId,
    string RouteType,
    string StopId);
