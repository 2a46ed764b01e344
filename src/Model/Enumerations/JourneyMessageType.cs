/*
 * Journey message kinds. With no XmlEnum, XmlSerializer writes the member names as text.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum JourneyMessageType
{
    DestOver,
    DestAlter,
    JournAlter
}
