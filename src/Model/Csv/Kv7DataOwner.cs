/*
 * Binds one data owner CSV row; each property reads the column named in its attribute, and an
 * empty company number column leaves CompanyNumber null.
 */
using CsvHelper.Configuration.Attributes;
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv7DataOwner : TurboModel
{
	[Name("\\LDataOwnerCode")]
	public DataOwnerCode Code { get; set; }

	[Name("DataOwnerName")]
	public string Name { get; set; } = string.Empty;

	[Name("DataOwnerType")]
	public DataOwnerType Type { get; set; }

	[Name("DataOwnerCompanyNumber")]
	public int? CompanyNumber { get; set; } = null;
}
