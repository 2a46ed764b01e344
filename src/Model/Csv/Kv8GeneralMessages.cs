/*
 * Holds general message update rows and delete rows in two separate lists, each starting empty.
 */
namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv8GeneralMessages : TurboModel
{
	public IList<Kv8GeneralMessageUpdate> GeneralMessageUpdates { get; set; } = new List<Kv8GeneralMessageUpdate>();

	public IList<Kv8GeneralMessageDelete> GeneralMessageDeletes { get; set; } = new List<Kv8GeneralMessageDelete>();
}
