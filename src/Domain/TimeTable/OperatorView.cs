/*
 * Wraps one OperatorRef element, pre-created so an empty view still yields a reference.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class OperatorView
    {
        [XmlElement("OperatorRef")]
        public OperatorRef OperatorRef { get; set; } = new();
    }
}
