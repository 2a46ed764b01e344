/*
 * Pairs a vehicle number with a state string; the online and offline times are skipped by
 * Newtonsoft.Json serialization.
 */
using Newtonsoft.Json;

namespace Prireto.Integration.NDOV.Domain;

public class NdovState
{
    public string VehicleNo { get; set; } = string.Empty;
    public string State { get; set; } = string.Empty;

    [JsonIgnore]
    public DateTime LastOnline { get; set; }
    [JsonIgnore]
    public DateTime? LastOffline { get; set; }
}
