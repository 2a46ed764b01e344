/*
 * Stop kinds. First is value 0, so an unset field reads as First.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum StopType
{
    First,
    Intermediate,
    Last
}
