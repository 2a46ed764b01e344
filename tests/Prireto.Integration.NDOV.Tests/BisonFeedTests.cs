using System.Xml.Serialization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Testing;
using NetMQ;
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Tests;

public class BisonFeedTests
{
    [Fact]
    public void ParseBisonFeed_Kv6_ReadsEveryKindOfPosition()
    {
        // Builds the two-frame message from a gzipped copy of Data/kv6.xml.
        var feed = TestServices.Create().ParseBisonFeed(TestServices.Message("/QBUZZ/KV6posinfo", "kv6.xml"), BisonModelType.Kv6);

        Assert.Equal("TESTSUB", feed.SubscriberId);
        Assert.Equal("KV6posinfo", feed.DossierName);
        Assert.Equal(new DateTime(2026, 12, 14, 10, 15, 2), feed.Timestamp);
        Assert.Collection(feed.PosInfoList,
            arrival =>
            {
                Assert.Equal("ARRIVAL", arrival.MessageType);
                Assert.Equal(DataOwnerCode.Qbuzz, arrival.DataOwnerCode);
                Assert.Equal("g501", arrival.LinePlanningNumber);
                Assert.Equal(new DateOnly(2026, 12, 14), arrival.OperatingDay);
                // OperatingDay must come back unchanged after the value is written to XML and read
                // again.
                Assert.Equal(arrival.OperatingDay, SerializeAndRead(arrival).OperatingDay);
                Assert.Equal("7012", arrival.JourneyNumber);
                Assert.Equal("10009", arrival.UserStopCode);
                Assert.Equal("3301", arrival.VehicleNumber);
                Assert.Equal(45, arrival.Punctuality);
                Assert.Equal(new DateTime(2026, 12, 14, 10, 14, 30), arrival.Timestamp);
                // The arrival carries no RD pair and no distance, so these nullable values stay
                // null.
                Assert.Null(arrival.RDX);
                Assert.Null(arrival.DistanceSinceLastStop);
            },
            onRoute =>
            {
                Assert.Equal("ONROUTE", onRoute.MessageType);
                // The second position reads as Arr, the enum's zero member.
                Assert.Equal(DataOwnerCode.Arr, onRoute.DataOwnerCode);
                Assert.Equal(SourceSystemIndicator.Server, onRoute.Source);
                // Punctuality may be negative.
                Assert.Equal(-30, onRoute.Punctuality);
                Assert.Equal(250, onRoute.DistanceSinceLastStop);
                // This is the same RD pair that the coordinate test turns into WGS84.
                Assert.Equal(155000, onRoute.RDX);
                Assert.Equal(463000, onRoute.RDY);
            });
    }

    [Fact]
    public void ParseBisonFeed_Kv15_ReadsTheStopMessageAndItsCodes()
    {
        var feed = TestServices.Create().ParseBisonFeed(TestServices.Message("/QBUZZ/KV15messages", "kv15.xml"), BisonModelType.Kv15);

        var data = feed.StopMessage!.Data;
        // A KV15 parse leaves the position list empty, not null.
        Assert.Empty(feed.PosInfoList);
        // In KV15 the owner code is a plain string, not the DataOwnerCode enum.
        Assert.Equal("QBUZZ", data.DataOwnerCode);
        Assert.Equal(new DateOnly(2026, 12, 14), data.MessageCodeDate);
        Assert.Equal(data.MessageCodeDate, SerializeAndRead(data).MessageCodeDate);
        Assert.Equal(12, data.MessageCodeNumber);
        Assert.Equal(TextPriority.PtProcess, data.MessagePriority);
        Assert.Equal(TextDuration.EndTime, data.MessageDurationType);
        Assert.Equal(new DateTime(2026, 12, 14, 18, 0, 0), data.MessageEndTime);
        Assert.Equal(DisruptionCategory.Equipment, data.ReasonType);
        Assert.Equal(DisruptionDetail.RoadWork, data.SubReasonType);
        Assert.Equal(EffectDetail.Delay5Min, data.SubEffectType);
        Assert.Equal(MeasureDetail.ReplacementStop, data.SubMeasureType);
        Assert.Equal(AdviceCategory.GeneralAdvice, data.AdviceType);
        Assert.Equal(AdviceDetail.BoardOrAlightAt, data.SubAdviceType);
        // Stop codes keep their order in the file.
        Assert.Equal(["10009", "10010"], data.UserStopCodes);
        Assert.Equal("Stop moved 50 metres because of road works", data.MessageContent);
    }

    [Fact]
    public void ParseBisonFeed_SaveFile_WritesTheUnzippedPayloadIntoANewFolder()
    {
        // The GUID folder and the kv6 folder below it do not exist yet, so the save must create
        // both.
        var outputFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "kv6", "payload.xml");

        var feed = TestServices.Create().ParseBisonFeed(TestServices.Message("/QBUZZ/KV6posinfo", "kv6.xml"), BisonModelType.Kv6,
            saveFile: true, outputFile: outputFile);

        // The saved file must equal the unzipped source byte for byte.
        Assert.Equal(File.ReadAllBytes("Data/kv6.xml"), File.ReadAllBytes(outputFile));
        Assert.Equal(["ARRIVAL", "ONROUTE"], feed.PosInfoList.Select(p => p.MessageType));
        // Removes the GUID folder, two levels above the file.
        Directory.Delete(Path.GetDirectoryName(Path.GetDirectoryName(outputFile))!, recursive: true);
    }

    [Fact]
    public void ParseBisonFeed_BadMessages_Throw()
    {
        var logs = new FakeLogCollector();
        var services = TestServices.Create(loggerFactory: new LoggerFactory([new FakeLoggerProvider(logs)]));
        // This message has only the topic frame, with no payload frame.
        var topicOnly = new NetMQMessage();
        topicOnly.Append("/QBUZZ/KV6posinfo");
        // These bytes are sent as they are, not gzipped.
        var notGzip = TestServices.Message("/QBUZZ/KV6posinfo", "<VV_TM_PUSH/>"u8.ToArray());

        // A missing payload is wrapped in a plain Exception and also logged at Error level.
        var noPayload = Assert.Throws<Exception>(() => services.ParseBisonFeed(topicOnly, BisonModelType.Kv15));
        Assert.StartsWith("Error on parsing the message", noPayload.Message);
        Assert.Equal(LogLevel.Error, logs.LatestRecord.Level);
        Assert.StartsWith("Error on parsing the message", logs.LatestRecord.Message);
        // When saving, a gzip failure is wrapped the same way.
        var whenSaving = Assert.Throws<Exception>(() => services.ParseBisonFeed(notGzip, BisonModelType.Kv15, saveFile: true,
            outputFile: Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml")));
        Assert.StartsWith("Error on parsing the message", whenSaving.Message);
        // Without saving, the gzip failure escapes unwrapped. ThrowsAny also accepts subclasses of
        // InvalidDataException.
        Assert.ThrowsAny<InvalidDataException>(() => services.ParseBisonFeed(notGzip, BisonModelType.Kv15));
    }

    private static T SerializeAndRead<T>(T value)
    {
        var serializer = new XmlSerializer(typeof(T));
        using var xml = new MemoryStream();
        serializer.Serialize(xml, value);
        // The stream must be rewound, or Deserialize starts reading at its end.
        xml.Position = 0;
        return (T)serializer.Deserialize(xml)!;
    }
}
