/*
 * Message origins. Unknown is last, value 5, so the default is KV15, not Unknown.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum MessageSource
{
    KV15,
    KV17,
    SX,
    ET,
    CA,
    Unknown
}
