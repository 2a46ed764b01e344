/*
 * Travel direction values. NotUsed is 0, so an unset field reads as NotUsed.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum TravelDirection
{
    NotUsed,
    Same,
    Equal
}
