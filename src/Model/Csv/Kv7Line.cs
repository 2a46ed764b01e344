/*
 * Binds one line CSV row; the planning and public numbers stay strings, so their text is kept as
 * written rather than converted to a number.
 */
using CsvHelper.Configuration.Attributes;
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv7Line : TurboModel
{
	[Name("\\LDataOwnerCode")]
	public DataOwnerCode DataOwnerCode { get; set; }

	[Name("LineVeTagNumber")]
	public long VeTagNumber { get; set; }

	[Name("LinePlanningNumber")]
	public string PlanningNumber { get; set; } = string.Empty;

	[Name("LinePublicNumber")]
	public string PublicNumber { get; set; } = string.Empty;

	[Name("LineName")]
	public string Name { get; set; } = string.Empty;

	[Name("LineColor")]
	public string Color { get; set; } = string.Empty;

	[Name("LineTextColor")]
	public string TextColor { get; set; } = string.Empty;

	/// <summary>
	/// Has no Name attribute, so it binds to a column headed exactly TransportType.
	/// </summary>
	public TransportType TransportType { get; set; }
}
