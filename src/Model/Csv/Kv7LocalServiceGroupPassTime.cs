/*
 * Binds one planned stop passing of a journey as a CSV row, carrying under LevelCode the
 * LocalServiceLevelCode column that service group and validity rows also have. Properties without
 * a Name attribute bind to a column of the same name, and nullable ones read an empty column as
 * null.
 */
using CsvHelper.Configuration.Attributes;
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv7LocalServiceGroupPassTime : TurboModel
{
	[Name("\\LDataOwnerCode")]
	public DataOwnerCode DataOwnerCode { get; set; }

	[Name("LocalServiceLevelCode")]
	public string LevelCode { get; set; } = string.Empty;

	public string LinePlanningNumber { get; set; } = string.Empty;

	public long JourneyNumber { get; set; }

	public string UserStopCode { get; set; } = string.Empty;

	public int FortifyOrderNumber { get; set; }

	public string JourneyPatternCode { get; set; } = string.Empty;

	public int UserStopOrderNumber { get; set; }

	public TravelDirection LineDirection { get; set; }

	public string DestinationCode { get; set; } = string.Empty;

	/// <summary>
	/// Times of 24:00 or later, for trips after midnight, are read as the clock time of the next day.
	/// </summary>
	public TimeOnly TargetArrivalTime { get; set; }

	public TimeOnly TargetDepartureTime { get; set; }

	/// <summary>
	/// The header spells WheelChairAccessible with a capital C; header matching is exact, so the
	/// attribute keeps the property's own casing from breaking the bind.
	/// </summary>
	[Name("WheelChairAccessible")]
	public VehicleAccessibility WheelchairAccessible { get; set; }

	public StopType JourneyStopType { get; set; }

	public string SideCode { get; set; } = string.Empty;

	public bool IsTimingStop { get; set; }

	public ProductFormula ProductFormulaType { get; set; }

	public bool GetIn { get; set; }

	public bool GetOut { get; set; }

	public FlexibleJourneyDisplay? ShowFlexibleTrip { get; set; }

	public long? BlockCode { get; set; }

	public int? SequenceInBlock { get; set; }

	public MonitoringError? VehicleJourneyType { get; set; }

	public bool? PlannedMonitored { get; set; }

	public string LineDestColor { get; set; } = string.Empty;

	public string LineDestTextColor { get; set; } = string.Empty;

	/// <summary>
	/// Same reason: the column is headed Quaycode with a lower-case c.
	/// </summary>
	[Name("Quaycode")]
	public string QuayCode { get; set; } = string.Empty;
}
