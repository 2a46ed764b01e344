/*
 * Mutable health snapshot for a polling task: running flag, last success, last heartbeat and last
 * exception.
 */
namespace Prireto.Integration.NDOV.Domain;

public class PollingKv6TaskHealth
{
    public bool IsRunning { get; set; }
    public DateTimeOffset? LastSuccess { get; set; }
    public DateTimeOffset? LastHeartbeat { get; set; }
    public Exception? LastError { get; set; }
}
