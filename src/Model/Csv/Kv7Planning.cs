/*
 * Collects the planning row sets, from data owners through lines to stop passing times, in one
 * object; every list starts empty, so code can add rows or iterate with no null check even when
 * none were added.
 */
namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv7Planning : TurboModel
{
	public IList<Kv7DataOwner> DataOwners { get; set; } = new List<Kv7DataOwner>();

	public IList<Kv7UserTimingPoint> UserTimingPoints { get; set; } = new List<Kv7UserTimingPoint>();

	public IList<Kv7TimingPoint> TimingPoints { get; set; } = new List<Kv7TimingPoint>();

	public IList<Kv7StopArea> StopAreas { get; set; } = new List<Kv7StopArea>();

	public IList<Kv7Destination> Destinations { get; set; } = new List<Kv7Destination>();

	public IList<Kv7Line> Lines { get; set; } = new List<Kv7Line>();

	public IList<Kv7LocalServiceGroupPassTime> LocalServiceGroupsPassTime { get; set; } = new List<Kv7LocalServiceGroupPassTime>();
}
