/*
 * Maps a notice whose Text element is kept verbatim, or empty when absent.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Notice : AttributeBase
    {   
        [XmlElement("Text")]
        public string Text { get; set; } = string.Empty;
    }
}
