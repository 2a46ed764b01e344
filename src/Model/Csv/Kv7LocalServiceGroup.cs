/*
 * Binds one CSV row holding a data owner and a LocalServiceLevelCode, the latter bound by its own
 * property name.
 */
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv7LocalServiceGroup : TurboModel
{
	[CsvHelper.Configuration.Attributes.Name("\\LDataOwnerCode")]
	public DataOwnerCode DataOwnerCode { get; set; }

	public string LocalServiceLevelCode { get; set; } = string.Empty;
}
