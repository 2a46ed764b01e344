/*
 * Holds the Url element of customer service contact details, which is an empty string when absent.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class CustomerServiceContactDetails
    {
        [XmlElement("Url")]
        public string Url { get; set; } = string.Empty;
    }
}
