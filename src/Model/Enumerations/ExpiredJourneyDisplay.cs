/*
 * Expired-journey display modes. False is value 0, so it is the default.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum ExpiredJourneyDisplay
{
    False,
    True,
    Message
}
