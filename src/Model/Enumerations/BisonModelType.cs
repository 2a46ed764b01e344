namespace Prireto.Integration.NDOV.Model.Enumerations;

/// <summary>
/// Kv6 payloads are reshaped before they are read; Kv15 payloads are read as they come.
/// </summary>
public enum BisonModelType
{
    Kv6,
    Kv15
}
