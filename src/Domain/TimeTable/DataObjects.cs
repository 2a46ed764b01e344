/*
 * Collects repeated CompositeFrame elements that sit directly under dataObjects, with no wrapper.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DataObjects
    {
        /// <summary>
        /// Returns the first frame in the list, or a fresh empty frame instead of null when there
        /// is none.
        /// </summary>
        [XmlIgnore]
        public CompositeFrame CompositeFrame { get => CompositeFrames.FirstOrDefault() ?? new(); }

        [XmlElement("CompositeFrame")]
        public List<CompositeFrame> CompositeFrames { get; set; } = new();
    }
}
