/*
 * Holds service configuration as plain settable properties: an operator key, timetable and data
 * endpoints, topic names for the KV6, KV15, KV7 and KV8 feeds, a time zone name, two cleanup
 * numbers and an AVMS flag. Strings default to empty rather than null, numbers to zero.
 */
namespace Prireto.Integration.NDOV.Domain;

public class NdovServicesSettings
{
    public string OperatorKey { get; set; } = string.Empty;
    public string TimetableUrl { get; set; } = string.Empty;
    public string BisonDataUri { get; set; } = string.Empty;
    public string TurboDataUri { get; set; } = string.Empty;
    public string Kv6Topic { get; set; } = string.Empty;
    public string Kv15Topic { get; set; } = string.Empty;
    public string Kv7CalendarTopic { get; set; } = string.Empty;
    public string Kv7PlanningTopic { get; set; } = string.Empty;
    public string Kv8PassTimesTopic { get; set; } = string.Empty;
    public string Kv8GeneralMessagesTopic { get; set; } = string.Empty;
    public string TimeZoneInfo { get; set; } = string.Empty;
    public int RepeatCleanupOldDataMin { get; set; }
    public int BatchCleanupData { get; set; }
    public bool SendAvmsPayload { get; set; }

}
