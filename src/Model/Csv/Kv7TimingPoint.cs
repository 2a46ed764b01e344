/*
 * Binds one timing point CSV row, including the code of its stop area and its coordinates.
 */
using CsvHelper.Configuration.Attributes;
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv7TimingPoint : TurboModel
{
	[Name("\\LDataOwnerCode")]
	public DataOwnerCode DataOwnerCode { get; set; }

	[Name("TimingPointCode")]
	public string Code { get; set; } = string.Empty;

	[Name("TimingPointName")]
	public string Name { get; set; } = string.Empty;

	public string StopAreaCode { get; set; } = string.Empty;

	/// <summary>
	/// Nullable, so a row with an empty coordinate column reads as null instead of failing;
	/// LocationY follows the same rule.
	/// </summary>
	[Name("LocationX_EW")]
	public long? LocationX { get; set; }

	[Name("LocationY_NS")]
	public long? LocationY { get; set; }

	[Name("TimingPointTown")]
	public string Town { get; set; } = string.Empty;
}
