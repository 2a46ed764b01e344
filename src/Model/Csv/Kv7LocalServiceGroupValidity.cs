/*
 * Binds one CSV row that pairs a data owner's LocalServiceLevelCode with a single OperationDate,
 * read as a date without a time.
 */
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv7LocalServiceGroupValidity : TurboModel
{
	[CsvHelper.Configuration.Attributes.Name("\\LDataOwnerCode")]
	public DataOwnerCode DataOwnerCode { get; set; }

	public DateOnly OperationDate { get; set; }

	public string LocalServiceLevelCode { get; set; } = string.Empty;
}
