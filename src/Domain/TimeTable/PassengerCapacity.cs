/*
 * Maps passenger capacity figures as integers alongside an optional fare class.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class PassengerCapacity : AttributeBase
    {   
        /// <summary>
        /// Nullable, unlike the other strings in this model, so an absent FareClass element stays
        /// null.
        /// </summary>
        [XmlElement("FareClass")]
        public string? FareClass { get; set; }

        /// <summary>
        /// Each count defaults to 0 when absent, and non-integer text makes deserialization fail.
        /// Totals are not checked against the seating and standing figures.
        /// </summary>
        [XmlElement("TotalCapacity")]
        public int TotalCapacity { get; set; }

        [XmlElement("SeatingCapacity")]
        public int SeatingCapacity { get; set; }

        [XmlElement("StandingCapacity")]
        public int StandingCapacity { get; set; }

        [XmlElement("SpecialPlaceCapacity")]
        public int SpecialPlaceCapacity { get; set; }

        [XmlElement("PushchairCapacity")]
        public int PushchairCapacity { get; set; }

        [XmlElement("WheelchairPlaceCapacity")]
        public int WheelchairPlaceCapacity { get; set; }
    }
}
