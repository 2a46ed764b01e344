/*
 * Flexible-journey display modes. True comes first, so default(FlexibleJourneyDisplay) is True,
 * not False.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum FlexibleJourneyDisplay
{
    True,
    False,
    RealTime
}
