using System.Text;
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Tests;

public class TurboFeedTests
{
    [Fact]
    public void ParseTurboFeed_EachFeedKind_FillsItsLists()
    {
        var services = TestServices.Create();

        // Each parse reads only the part that matches the message's topic.
        var calendar = services.ParseTurboFeed(TestServices.Message("/QBUZZ/KV7calendar", "kv7calendar.csv")).Calendar;
        Assert.Equal("1201", Assert.Single(calendar.LocalServiceGroups).LocalServiceLevelCode);
        Assert.Equal([new DateOnly(2026, 12, 14), new DateOnly(2026, 12, 15)], calendar.LocalServiceGroupsValidity.Select(v => v.OperationDate));

        var planning = services.ParseTurboFeed(TestServices.Message("/QBUZZ/KV7planning", "kv7planning.csv")).Planning;
        var owner = Assert.Single(planning.DataOwners);
        // An empty CompanyNumber field reads as null.
        Assert.Equal((DataOwnerCode.Qbuzz, DataOwnerType.Operator, null), (owner.Code, owner.Type, owner.CompanyNumber));
        var line = Assert.Single(planning.Lines);
        // The same "501" is read as a string for PublicNumber and as an int for VeTagNumber.
        Assert.Equal(("501", 501, TransportType.Bus), (line.PublicNumber, line.VeTagNumber, line.TransportType));
        Assert.Collection(planning.LocalServiceGroupsPassTime,
            first =>
            {
                Assert.Equal((7012, "10009", TravelDirection.Same), (first.JourneyNumber, first.UserStopCode, first.LineDirection));
                Assert.Equal((new TimeOnly(10, 14), VehicleAccessibility.Accessible, StopType.First), (first.TargetDepartureTime, first.WheelchairAccessible, first.JourneyStopType));
                // Empty CSV fields give null for nullable members.
                Assert.Equal((ProductFormula.LocalBus, null, null), (first.ProductFormulaType, first.ShowFlexibleTrip, first.BlockCode));
                Assert.Null(first.LineDestColor);
            },
            last => Assert.Equal((StopType.Last, FlexibleJourneyDisplay.RealTime, 4501L, new TimeOnly(1, 10, 30)),
                (last.JourneyStopType, last.ShowFlexibleTrip, last.BlockCode, last.TargetDepartureTime)));

        var passTime = Assert.Single(services.ParseTurboFeed(TestServices.Message("/QBUZZ/KV8passtimes", "kv8passtimes.csv")).PassTime.DatedPassTimes);
        // In KV8 the journey number is a string, while KV7 planning reads it as an int.
        Assert.Equal(("7012", new TimeOnly(10, 13, 45), PassageStatus.Driving), (passTime.JourneyNumber, passTime.ExpectedArrivalTime, passTime.TripStopStatus));
        Assert.Equal((DisruptionCategory.Equipment, AdviceDetail.TransferAt, TransportType.Bus), (passTime.ReasonType, passTime.SubAdviceType, passTime.TransportType));
        Assert.Equal((null, null, null, true), (passTime.RecordedArrivalTime, passTime.MessageType, passTime.NumberOfCoaches, passTime.Monitored));

        var messages = services.ParseTurboFeed(TestServices.Message("/QBUZZ/KV8generalmessages", "kv8generalmessages.csv")).Message;
        var update = Assert.Single(messages.GeneralMessageUpdates);
        // MessageCodeNumber is a long.
        Assert.Equal((12L, TextDuration.EndTime, TextPriority.PtProcess), (update.MessageCodeNumber, update.MessageDurationType, update.MessagePriority));
        Assert.Equal((DisruptionDetail.RoadWork, AdviceDetail.BoardOrAlightAt, null), (update.SubReasonType, update.SubAdviceType, update.OriginalMessageCodeDate));
        Assert.Equal(new DateTime(2026, 12, 14, 18, 0, 0), update.MessageEndTime);
        var delete = Assert.Single(messages.GeneralMessageDeletes);
        Assert.Equal((new DateOnly(2026, 12, 13), 7L, DataOwnerCode.Algemeen), (delete.MessageCodeDate, delete.MessageCodeNumber, delete.TimingPointDataOwnerCode));
    }

    [Fact]
    public void ParseTurboFeed_UnknownTable_IsDropped()
    {
        // The raw string drops the indentation of its closing quotes, so each row starts with the
        // \G, \T or \L marker. The JOPA table is not one the parser knows, while STOPAREA is.
        var message = TestServices.Message("/QBUZZ/KV7planning", TestServices.Gzip(Encoding.UTF8.GetBytes("""
            \GKV7turbo_planning|KV7turbo_planning|TEST
            \TJOPA|JOPA|start object
            \LDataOwnerCode|JourneyPatternCode
            QBUZZ|3
            \TSTOPAREA|STOPAREA|start object
            \LDataOwnerCode|StopAreaCode|StopAreaName
            QBUZZ|GNSTN|Station
            """)));

        var planning = TestServices.Create().ParseTurboFeed(message).Planning;

        Assert.Equal("GNSTN", Assert.Single(planning.StopAreas).Code);
        // Rows from the unknown table must not end up in any other list.
        Assert.Empty(planning.DataOwners);
    }
}
