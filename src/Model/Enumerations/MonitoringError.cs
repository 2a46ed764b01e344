/*
 * Monitoring error kinds. The default is Gps, value 0, while Unknown is 6.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum MonitoringError
{
    Gps,
    Gprs,
    Radio,
    General,
    NoSystem,
    Other,
    Unknown,
    Pujo
}
