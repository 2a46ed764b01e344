/*
 * Passage states. Planned is value 0 and so the default, and Cancel is 5.
 */
namespace Prireto.Integration.NDOV.Model.Enumerations;

public enum PassageStatus
{
    Planned,
    Unknown,
    Driving,
    Arrived,
    Passed,
    Cancel
}
