/*
 * Maps a dead run journey pattern, with its points held in a PointsInSequence object.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class DeadRunJourneyPattern : AttributeBase
    {
        /// <summary>
        /// Has no attribute, so it maps to a Name element whose text must parse as an integer.
        /// </summary>
        public int Name { get; set; }

        [XmlElement("pointsInSequence")]
        public PointsInSequence PointsInSequence { get; set; } = new();
    }
}
