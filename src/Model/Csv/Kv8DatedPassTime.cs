/*
 * Binds one dated, real-time stop passing row: the first region holds the same owner, date and
 * service level fields as a validity row, and the second the journey, stop, timing and message
 * fields of a passing. Only DataOwnerCode carries a Name attribute, so every other column must be
 * headed exactly as its property. Nullable properties read an empty column as null, while
 * non-nullable value types such as ExpectedArrivalTime need a value that parses.
 */
using CsvHelper.Configuration.Attributes;
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv8DatedPassTime : TurboModel
{
	#region LocalServiceGroupValidity

	[Name("\\LDataOwnerCode")]
	public DataOwnerCode DataOwnerCode { get; set; }

	public DateOnly OperationDate { get; set; }

	public string LocalServiceLevelCode { get; set; } = string.Empty;

	#endregion

	#region LocalServiceGroupPassTime

	public string LinePlanningNumber { get; set; } = string.Empty;

	/// <summary>
	/// Kept as text here, unlike the long JourneyNumber of the planned pass time row, so matching
	/// the two needs a conversion.
	/// </summary>
	public string JourneyNumber { get; set; } = string.Empty;

	public string UserStopCode { get; set; } = string.Empty;

	public int FortifyOrderNumber { get; set; }

	public string JourneyPatternCode { get; set; } = string.Empty;

	public int UserStopOrderNumber { get; set; }

	public TravelDirection LineDirection { get; set; }

	public string DestinationCode { get; set; } = string.Empty;

	public DateTime LastUpdateTimeStamp { get; set; }

	public bool IsTimingStop { get; set; }

	public TimeOnly ExpectedArrivalTime { get; set; }

	public TimeOnly ExpectedDepartureTime { get; set; }

	public PassageStatus TripStopStatus { get; set; }

	public JourneyMessageType? MessageType { get; set; }

	public string MessageContent { get; set; } = string.Empty;

	public int? NumberOfCoaches { get; set; }

	public VehicleAccessibility WheelChairAccessible { get; set; }

	public DataOwnerCode? OperatorCode { get; set; }

	public string SideCode { get; set; } = string.Empty;

	public DisruptionCategory? ReasonType { get; set; }

	public DisruptionDetail? SubReasonType { get; set; }

	public string ReasonContent { get; set; } = string.Empty;

	public AdviceCategory? AdviceType { get; set; }

	public AdviceDetail? SubAdviceType { get; set; }

	public string AdviceContent { get; set; } = string.Empty;

	public string ExtraCall { get; set; } = string.Empty;

	public DataOwnerCode? TimingPointDataOwnerCode { get; set; }

	public string? TimingPointCode { get; set; }

	public string AimedQuayRef { get; set; } = string.Empty;

	public StopType JourneyStopType { get; set; }

	public string ExpectedQuayRef { get; set; } = string.Empty;

	/// <summary>
	/// Unlike on the planned pass time row, the target times here are nullable, so an empty column
	/// reads as null.
	/// </summary>
	public TimeOnly? TargetArrivalTime { get; set; }

	public TimeOnly? TargetDepartureTime { get; set; }

	public TimeOnly? RecordedArrivalTime { get; set; }

	public TimeOnly? RecordedDepartureTime { get; set; }

	public string ActualQuayRef { get; set; } = string.Empty;

	public string? VehicleNumber { get; set; }

	/// <summary>
	/// Text here, but a nullable long on the planned pass time row.
	/// </summary>
	public string? BlockCode { get; set; }

	public string LineDestColor { get; set; } = string.Empty;

	public string LineDestTextColor { get; set; } = string.Empty;

	public string LinePublicNumber { get; set; } = string.Empty;

	public int LineVeTagNumber { get; set; }

	/// <summary>
	/// A long, unlike the text JourneyNumber of this same row.
	/// </summary>
	public long VejoJourneyNumber { get; set; }

	public MonitoringError? VehicleJourneyType { get; set; }

	public long? VejoBlockNumCode { get; set; }

	public TimeOnly? VejoDepartureTime { get; set; }

	public TimeOnly? VejoArrivalTime { get; set; }

	public PassageStatus VejoTripStatusType { get; set; }

	public bool? ExtraJourney { get; set; }

	public bool? CancelledJourney { get; set; }

	public ExpiredJourneyDisplay? ShowCancelledTrip { get; set; }

	public FlexibleJourneyDisplay? ShowFlexibleTrip { get; set; }

	public bool? Monitored { get; set; }

	/// <summary>
	/// The property shares its enum type's name; in type positions, such as VehicleJourneyType
	/// above, the name still means the enum.
	/// </summary>
	public MonitoringError? MonitoringError { get; set; }

	public bool? CancelledCall { get; set; }

	public OccupationType? Occupancy { get; set; }

	public string QuayCode { get; set; } = string.Empty;

	/// <summary>
	/// Nullable here, so an empty get-in or get-out column reads as null rather than false.
	/// </summary>
	public bool? GetIn { get; set; }

	public bool? GetOut { get; set; }

	public bool? PlannedMonitored { get; set; }

	public string DestinationName { get; set; } = string.Empty;

	public string DestinationDetail { get; set; } = string.Empty;

	public string SituationRef { get; set; } = string.Empty;

	public TransportType? TransportType { get; set; }

	public bool? RelevantDestNameDetail { get; set; }

	public bool? PredictionInaccurate { get; set; }

	#endregion
}
