using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    /// <summary>
    /// Period in which a frame is valid.
    /// </summary>
    public class ValidBetween
    {
        [XmlElement("FromDate")]
        public DateTime FromDate { get; set; }

        [XmlElement("ToDate")]
        public DateTime ToDate { get; set; }
    }
}
