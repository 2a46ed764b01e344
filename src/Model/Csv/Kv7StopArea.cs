/*
 * Binds one stop area CSV row, mapping the StopAreaCode and StopAreaName columns onto the shorter
 * Code and Name properties.
 */
using CsvHelper.Configuration.Attributes;
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv7StopArea : TurboModel
{
	[Name("\\LDataOwnerCode")]
	public DataOwnerCode DataOwnerCode { get; set; }

	[Name("StopAreaCode")]
	public string Code { get; set; } = string.Empty;

	[Name("StopAreaName")]
	public string Name { get; set; } = string.Empty;
}
