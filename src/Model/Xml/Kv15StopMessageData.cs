/*
 * Maps a stop message to and from XML with XmlSerializer, using lower-case element names. Date and
 * time values live in typed properties the serializer ignores, and each has a string twin that the
 * serializer reads and writes instead, converting on every get and set.
 */
using System.Xml;
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Model.Enumerations;

#pragma warning disable CS8618

namespace Prireto.Integration.NDOV.Model.Xml;

public class Kv15StopMessageData
{
	[XmlElement("dataownercode")]
	public string DataOwnerCode { get; set; } = string.Empty;

	[XmlIgnore]
	public DateOnly MessageCodeDate { get; set; }

	[XmlElement("messagecodedate")]
	public string XmlMessageCodeDate
	{
		// Written in the plain "yyyy-MM-dd" form that the setter reads back.
		get => MessageCodeDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture);
		// Text in any shape other than dash-separated year-month-day makes ParseExact throw, and
		// invariant culture keeps the result the same on every machine.
		set => MessageCodeDate = DateOnly.FromDateTime(DateTime.ParseExact(value, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture));
	}

	[XmlElement("messagecodenumber")]
	public int MessageCodeNumber { get; set; }

	/// <summary>
	/// Text that matches no value of the enum makes deserialization throw; the other enum elements
	/// below behave the same.
	/// </summary>
	[XmlElement("messagepriority")]
	public TextPriority MessagePriority { get; set; }

	[XmlElement("messagetype")]
	public TextType MessageType { get; set; }

	[XmlElement("messagedurationtype")]
	public TextDuration MessageDurationType { get; set; }

	[XmlIgnore]
	public DateTime MessageStartTime { get; set; }

	[XmlElement("messagestarttime")]
	public string XmlMessageStartTime
	{
		// RoundtripKind adds Z for a UTC value, the local offset for a Local value, and nothing
		// for Unspecified.
		get => XmlConvert.ToString(MessageStartTime, XmlDateTimeSerializationMode.RoundtripKind);
		// Keeps the string's own clock time and drops its offset, so T10:00:00+02:00 becomes 10:00
		// with Kind Unspecified and is written back with no offset.
		set => MessageStartTime = DateTimeOffset.Parse(value).DateTime;
	}

	[XmlIgnore]
	public DateTime MessageEndTime { get; set; }

	/// <summary>
	/// Converted like the start time, so an offset in the XML is likewise lost on read.
	/// </summary>
	[XmlElement("messageendtime")]
	public string XmlMessageEndTime
	{
		get => XmlConvert.ToString(MessageEndTime, XmlDateTimeSerializationMode.RoundtripKind);
		set => MessageEndTime = DateTimeOffset.Parse(value).DateTime;
	}

	[XmlElement("reasontype")]
	public DisruptionCategory ReasonType { get; set; }

	[XmlElement("subreasontype")]
	public DisruptionDetail SubReasonType { get; set; }

	[XmlElement("effecttype")]
	public EffectCategory EffectType { get; set; }

	[XmlElement("subeffecttype")]
	public EffectDetail SubEffectType { get; set; }

	[XmlElement("measuretype")]
	public MeasureCategory MeasureType { get; set; }

	[XmlElement("submeasuretype")]
	public MeasureDetail SubMeasureType { get; set; }

	[XmlElement("advicetype")]
	public AdviceCategory AdviceType { get; set; }

	[XmlElement("subadvicetype")]
	public AdviceDetail SubAdviceType { get; set; }

	/// <summary>
	/// Written as a userstopcodes element wrapping one userstopcode child per code; with no such
	/// element in the input the list stays empty.
	/// </summary>
	[XmlArray("userstopcodes")]
	[XmlArrayItem("userstopcode")]
	public List<string> UserStopCodes { get; set; } = [];

	[XmlArray("lineplanningnumbers")]
	[XmlArrayItem("lineplanningnumber")]
	public List<string> LinePlanningNumbers { get; set; } = [];

	[XmlElement("messagecontent")]
	public string MessageContent { get; set; } = string.Empty;

	[XmlElement("reasoncontent")]
	public string ReasonContent { get; set; } = string.Empty;

	[XmlElement("effectcontent")]
	public string EffectContent { get; set; } = string.Empty;

	[XmlElement("measurecontent")]
	public string MeasureContent { get; set; } = string.Empty;

	[XmlElement("advicecontent")]
	public string AdviceContent { get; set; } = string.Empty;

	[XmlElement("messageurl")]
	public string MessageUrl { get; set; } = string.Empty;

	[XmlIgnore]
	public DateTime MessageTimestamp { get; set; }

	[XmlElement("messagetimestamp")]
	public string XmlMessageTimestamp
	{
		get => XmlConvert.ToString(MessageTimestamp, XmlDateTimeSerializationMode.RoundtripKind);
		set => MessageTimestamp = DateTimeOffset.Parse(value).DateTime;
	}

	[XmlElement("messagetitle")]
	public string MessageTitle { get; set; } = string.Empty;

	/// <summary>
	/// Read as an XML boolean, so true, false, 1 and 0 are accepted.
	/// </summary>
	[XmlElement("separatetitle")]
	public bool SeparateTitle { get; set; }

	[XmlElement("clearmessage")]
	public bool ClearMessage { get; set; }
}
