/*
 * Maps one service journey element for XmlSerializer, keeping its departure as a TimeOnly behind a
 * string property that does the text conversion. The other members hold the journey's validity,
 * keys, private code, day types and the refs to its pattern and time demand type, each starting as
 * an empty instance.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// A passenger run of a vehicle, with its departure time, day types and pattern.
    /// </summary>
    public class ServiceJourney : AttributeBase
    {
        /// <summary>
        /// Ignored by the serializer; it is filled only through DepartureTimeString.
        /// </summary>
        [XmlIgnore]
        public TimeOnly DepartureTime { get; set; }

        /// <summary>
        /// Reads as DeadRun does: a time, then a full date-time, otherwise midnight.
        /// </summary>
        [XmlElement("DepartureTime")]
        public string DepartureTimeString
        {
            get => DepartureTime.ToString("HH:mm:ss");
            set
            {
                // TimeOnly.TryParse uses the current culture; a value such as 24:00:00 fails both
                // parses and becomes midnight.
                if (TimeOnly.TryParse(value, out var time))
                {
                    DepartureTime = time;
                }
                else if (DateTime.TryParse(value, out var dateTime))
                {
                    DepartureTime = TimeOnly.FromDateTime(dateTime);
                }
                else
                {
                    DepartureTime = default;
                }
            }
        }

        [XmlElement("validityConditions")]
        public ValidityConditions ValidityConditions { get; set; } = new();

        [XmlElement("keyList")]
        public KeyList KeyList { get; set; } = new();

        [XmlElement("PrivateCode")]
        public PrivateCode PrivateCode { get; set; } = new();

        [XmlElement("dayTypes")]
        public DayTypes DayTypes { get; set; } = new();

        [XmlElement("ServiceJourneyPatternRef")]
        public ServiceJourneyPatternRef ServiceJourneyPatternRef { get; set; } = new();

        [XmlElement("TimeDemandTypeRef")]
        public TimeDemandTypeRef TimeDemandTypeRef { get; set; } = new();
    }
}
