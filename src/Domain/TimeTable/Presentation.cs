/*
 * Keeps Colour and TextColour as raw text with no format check; each is empty when absent.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class Presentation
    {
        [XmlElement("Colour")]
        public string Colour { get; set; } = string.Empty;

        [XmlElement("TextColour")]
        public string TextColour { get; set; } = string.Empty;
    }
}
