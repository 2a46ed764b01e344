/*
 * Holds service group rows and their dated validity rows in two lists, each starting empty.
 */
namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv7Calendar : TurboModel
{
	public IList<Kv7LocalServiceGroup> LocalServiceGroups { get; set; } = new List<Kv7LocalServiceGroup>();

	public IList<Kv7LocalServiceGroupValidity> LocalServiceGroupsValidity { get; set; } = new List<Kv7LocalServiceGroupValidity>();
}
