/*
 * Binds one CSV row naming a general message by data owner, MessageCodeDate and MessageCodeNumber,
 * along with the timing point owner, timing point and quay it refers to.
 */
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv8GeneralMessageDelete : TurboModel
{
	[CsvHelper.Configuration.Attributes.Name("\\LDataOwnerCode")]
	public DataOwnerCode DataOwnerCode { get; set; }

	public DateOnly MessageCodeDate { get; set; }

	public long MessageCodeNumber { get; set; }

	public DataOwnerCode TimingPointDataOwnerCode { get; set; }

	public string TimingPointCode { get; set; } = string.Empty;

	public string QuayCode { get; set; } = string.Empty;
}
