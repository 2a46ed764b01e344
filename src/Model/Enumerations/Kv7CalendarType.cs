/*
 * Kv7 calendar kinds. XmlSerializer would use the member names as text.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum Kv7CalendarType
{
    LocalServiceGroup,
    LocalServiceGroupValidity
}
