/*
 * Maps a dead run. Its departure time is held as TimeOnly but exchanged as text, alongside
 * validity conditions, a private code, day types, and journey pattern and time demand references.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DeadRun : AttributeBase
    {   
        /// <summary>
        /// Hidden from the serializer, which reads and writes it only through DepartureTimeString.
        /// </summary>
        [XmlIgnore]
        public TimeOnly DepartureTime { get; set; }
        
        [XmlElement("DepartureTime")]
        public string DepartureTimeString
        {
            // Writes 24-hour time with seconds, for example 07:05:00.
            get => DepartureTime.ToString("HH:mm:ss");
            set
            {
                // Tries a bare time first, then a full date-time whose time of day is kept. Both
                // parses use the current culture.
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
                    // Text matching neither form, including null or empty, becomes 00:00:00
                    // instead of throwing.
                    DepartureTime = default; // use default value if invalid
                }
            }
        }

        [XmlElement("validityConditions")]
        public ValidityConditions ValidityConditions {get; set; } = new();
        
        [XmlElement("PrivateCode")]
        public PrivateCode PrivateCode { get; set; } = new();

        [XmlElement("dayTypes")]
        public DeadRunDayTypes DayTypes { get; set; } = new();

        [XmlElement("DeadRunJourneyPatternRef")]
        public DeadRunJourneyPatternRef DeadRunJourneyPatternRef { get; set; } = new();

        [XmlElement("TimeDemandTypeRef")]
        public TimeDemandTypeRef TimeDemandTypeRef { get; set; } = new();

        [XmlElement("DeadRunType")]
        public string DeadRunType { get; set; } = string.Empty;
    }
}
