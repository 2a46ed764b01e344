/*
 * Overview display modes. True is value 0, so it is the default.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum OverviewDisplay
{
    True,
    False,
    Only
}
