/*
 * XML-serializable timetable block. Start and end times are held as TimeOnly and hidden from the
 * serializer. The StartTime and EndTime elements go through string wrapper properties that write
 * HH:mm:ss and parse leniently. Day offsets, validity conditions, codes, day types, vehicle type
 * and journeys are carried alongside as nested objects.
 */
using Prireto.Integration.NDOV.Domain.TimeTable.Base;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Domain.TimeTable;

public class Block
{
    [XmlIgnore]
    public TimeOnly StartTime { get; set; }

    [XmlElement("StartTime")]
    public string StartTimeString
    {
        // Writes whole seconds only, so any fraction of a second is lost on serialization.
        get => StartTime.ToString("HH:mm:ss");
        // Tries TimeOnly parsing first, then a full DateTime whose time of day is kept, both using
        // the current culture. Text that fits neither, including null, leaves StartTime at
        // midnight, which then serializes back as 00:00:00.
        set
        {
            if (TimeOnly.TryParse(value, out var parsed))
            {
              StartTime = parsed;
              return;
            }

            if (DateTime.TryParse(value, out var dt))
            {
              StartTime = TimeOnly.FromDateTime(dt);
              return;
            }
            StartTime = default;
        }
    }
    public int? StartTimeDayOffset { get; set; }
    [XmlIgnore]
    public TimeOnly EndTime { get; set; }
    [XmlElement("EndTime")]
    public string EndTimeString
    {
        get => EndTime.ToString("HH:mm:ss");
        // EndTimeString parses and formats exactly as StartTimeString does.
        set
        {
            if (TimeOnly.TryParse(value, out var parsed))
            {
              EndTime = parsed;
              return;
            }

            if (DateTime.TryParse(value, out var dt))
            {
              EndTime = TimeOnly.FromDateTime(dt);
              return;
            }
            EndTime = default;
        }
    }
    public int? EndTimeDayOffset { get; set; }
    [XmlElement("validityConditions")]
    public ValidityConditions ValidityConditions { get; set; } = new ValidityConditions();
    [XmlAttribute("id")]
    public string Id { get; set; } = string.Empty;
    [XmlAttribute("version")]
    public string Version { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Description { get; set; } = string.Empty;
    public PrivateCode PrivateCode { get; set; } = new PrivateCode();
    [XmlArray("privateCodes")]
    public List<PrivateCode> PrivateCodes { get; set; } = new List<PrivateCode>();
    [XmlElement("dayTypes")]
    public DayTypes DayTypes { get; set; } = new DayTypes();
    public VehicleTypeRef VehicleTypeRef { get; set; } = new VehicleTypeRef();
    [XmlElement("journeys")]
    public Journeys Journeys { get; set; } = new Journeys();
}
