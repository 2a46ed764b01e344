/*
 * Immutable record holding one stop's expected arrival, cancellation flag and status.
 */
namespace Prireto.Integration.NDOV.Domain.API;

public record StopMonitoring(
        string StopId,
        string StopName,
        DateTimeOffset ExpectedArrivalTime,
        bool IsCancelled,
        string CurrentStatus);
