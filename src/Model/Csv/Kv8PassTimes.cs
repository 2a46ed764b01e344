/*
 * Collects KV8 dated pass-time rows; TurboReader appends each one to DatedPassTimes.
 */
namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv8PassTimes : TurboModel
{
    public IList<Kv8DatedPassTime> DatedPassTimes { get; set; } = new List<Kv8DatedPassTime>();
}
