/*
 * Maps a Bison XML feed message to objects for XmlSerializer: an optional KV15 stop message, a
 * list of KV6 posinfo entries, and subscriber, version and dossier fields.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Prireto.Integration.NDOV.Model.Xml;

public class BisonFeed
{
    [XmlIgnore]
    public DateTime Timestamp { get; set; }

    [XmlElement("KV15messages")]
    public Kv15StopMessage? StopMessage { get; set; }

    [XmlElement("Timestamp")]
    public string XmlTimestamp
    {
        get => XmlConvert.ToString(Timestamp, XmlDateTimeSerializationMode.RoundtripKind);
        // The parsed offset is dropped, so the written clock time is kept with an unspecified
        // kind, and the getter writes it back without a zone.
        set => Timestamp = DateTimeOffset.Parse(value).DateTime;
    }

    [XmlElement("SubscriberID")]
    public string SubscriberId { get; set; } = string.Empty;

    public string Version { get; set; } = string.Empty;

    public string DossierName { get; set; } = string.Empty;

    [XmlArray("KV6posinfo")]
    [XmlArrayItem("posinfo")]
    public List<Kv6PosInfo> PosInfoList { get; set; } = new List<Kv6PosInfo>();
}

public class Kv15StopMessage
{
    [XmlElement("STOPMESSAGE")]
    public Kv15StopMessageData Data { get; set; } = new Kv15StopMessageData();
}
