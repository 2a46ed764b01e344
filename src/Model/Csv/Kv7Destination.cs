/*
 * Binds one destination CSV row by header name, mapping shorter property names such as Code and
 * Name50 onto the longer column names. Every text column is kept as read, with no trimming or
 * length check, and is empty until a row sets it.
 */
using CsvHelper.Configuration.Attributes;
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv7Destination : TurboModel
{
	/// <summary>
	/// The header must read \LDataOwnerCode with its backslash-L prefix, since the attribute
	/// matches that exact text and not plain DataOwnerCode; the same holds on every row type here.
	/// </summary>
	[Name("\\LDataOwnerCode")]
	public DataOwnerCode DataOwnerCode { get; set; }

	[Name("DestinationCode")]
	public string Code { get; set; } = string.Empty;

	/// <summary>
	/// Read through CsvHelper's boolean conversion, so the column must hold a value it accepts as
	/// true or false.
	/// </summary>
	[Name("RelevantDestNameDetail")]
	public bool RelevantNameDetail { get; set; }

	[Name("DestinationName50")]
	public string Name50 { get; set; } = string.Empty;

	[Name("DestinationName30")]
	public string Name30 { get; set; } = string.Empty;

	[Name("DestinationName24")]
	public string Name24 { get; set; } = string.Empty;

	[Name("DestinationName19")]
	public string Name19 { get; set; } = string.Empty;

	[Name("DestinationName16")]
	public string Name16 { get; set; } = string.Empty;

	[Name("DestinationDetail24")]
	public string Detail24 { get; set; } = string.Empty;

	[Name("DestinationDetail19")]
	public string Detail19 { get; set; } = string.Empty;

	[Name("DestinationDetail16")]
	public string Detail16 { get; set; } = string.Empty;

	[Name("DestinationDisplay16")]
	public string Display16 { get; set; } = string.Empty;

	[Name("DestinationName21")]
	public string Name21 { get; set; } = string.Empty;

	[Name("DestinationDetail21")]
	public string Detail21 { get; set; } = string.Empty;

	[Name("DestColor")]
	public string Color { get; set; } = string.Empty;

	[Name("DestTextColor")]
	public string TextColor { get; set; } = string.Empty;
}
