/*
 * Pairs a NoticeRef with a NoticedObjectRef. Both are pre-created, so an assignment missing either
 * still has non-null references.
 */
using System.Xml.Serialization;
using Prireto.Integration.NDOV.Domain.TimeTable.Base;

namespace Prireto.Integration.NDOV.Domain.TimeTable
{
    public class NoticeAssignment : AttributeWithOrderBase
    {   
        [XmlElement("NoticeRef")]
        public NoticeRef NoticeRef { get; set; } = new();

        [XmlElement("NoticedObjectRef")]
        public NoticedObjectRef NoticedObjectRef { get; set; } = new();
    }
}
