/*
 * Binds one CSV row linking a user stop code to a timing point code, with separate owner codes for
 * the row and for the timing point, plus get-in and get-out flags.
 */
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv7UserTimingPoint : TurboModel
{
	[CsvHelper.Configuration.Attributes.Name("\\LDataOwnerCode")]
	public DataOwnerCode DataOwnerCode { get; set; }

	public string UserStopCode { get; set; } = string.Empty;

	public string TimingPointCode { get; set; } = string.Empty;

	public DataOwnerCode TimingPointDataOwnerCode { get; set; }

	public bool GetIn { get; set; }

	public bool GetOut { get; set; }
}
