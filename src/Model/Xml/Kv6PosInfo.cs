/*
 * Maps one vehicle position report to and from XML. Optional fields are nullable and marked
 * IsNullable, so a null value is written as an element with xsi:nil set and read back as null; the
 * operating day and timestamp go through string twins, converting on every get and set.
 */
using System.Xml;
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Model.Enumerations;

#pragma warning disable CS8618

namespace Prireto.Integration.NDOV.Model.Xml;

public class Kv6PosInfo
{
	/// <summary>
	/// Kept as plain text, not an enum, so any message type string is accepted.
	/// </summary>
	[XmlElement("messagetype")]
	public string MessageType { get; set; } = string.Empty;

	[XmlElement("dataownercode")]
	public DataOwnerCode DataOwnerCode { get; set; }

	[XmlElement("lineplanningnumber")]
	public string LinePlanningNumber { get; set; } = string.Empty;

	[XmlIgnore]
	public DateOnly OperatingDay { get; set; }

	[XmlElement("operatingday")]
	public string XmlOperatingDay
	{
		get => OperatingDay.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
		// Only the dash-separated year-month-day form parses; anything else throws.
		set => OperatingDay = DateOnly.FromDateTime(DateTime.ParseExact(value, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
	}

	[XmlElement("journeynumber")]
	public string JourneyNumber { get; set; } = string.Empty;

	[XmlElement("reinforcementnumber")]
	public int ReinforcementNumber { get; set; } = 0;

	[XmlElement("userstopcode", IsNullable = true)]
	public string? UserStopCode { get; set; } = null;

	[XmlElement("passagesequencenumber", IsNullable = true)]
	public int? PassageSequenceNumber { get; set; } = null;

	[XmlElement("vehiclenumber", IsNullable = true)]
	public string? VehicleNumber { get; set; } = null;

	[XmlElement("source")]
	public SourceSystemIndicator Source { get; set; }

	/// <summary>
	/// Stays 0 when the element is absent; the same holds for ReinforcementNumber.
	/// </summary>
	[XmlElement("punctuality")]
	public int Punctuality { get; set; } = 0;

	[XmlElement("distancesincelastuserstop", IsNullable = true)]
	public long? DistanceSinceLastStop { get; set; } = null;

	[XmlIgnore]
	public DateTime Timestamp { get; set; }

	[XmlElement("timestamp")]
	public string XmlTimestamp
	{
		get => XmlConvert.ToString(Timestamp, XmlDateTimeSerializationMode.RoundtripKind);
		// Keeps the clock time as written and drops any offset, leaving Kind Unspecified.
		set => Timestamp = DateTimeOffset.Parse(value).DateTime;
	}

	[XmlElement("rd-x", IsNullable = true)]
	public long? RDX { get; set; } = null;

	[XmlElement("rd-y", IsNullable = true)]
	public long? RDY { get; set; } = null;

	[XmlElement("blockcode", IsNullable = true)]
	public long? BlockCode { get; set; } = null;

	[XmlElement("wheelchairaccessible", IsNullable = true)]
	public VehicleAccessibility? WheelChairAccessible { get; set; } = null;

	[XmlElement("numberofcoaches", IsNullable = true)]
	public int? NumberOfCoaches { get; set; } = null;
}
