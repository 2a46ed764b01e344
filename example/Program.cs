// Plays the library's caller: builds NdovServices from its settings, an HTTP client factory and
// console logging, and feeds it a file as the NDOV feed would, or loads the timetables.
using System.IO.Compression;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NetMQ;
using Prireto.Integration.NDOV.Helper;
using Prireto.Integration.NDOV.Model.Enumerations;
using Prireto.Integration.NDOV.Services;

// The first argument picks the mode; with no arguments it is null and fails the check below.
var command = args.FirstOrDefault();
// The or-pattern binds before &&, so kv6, kv15 and turbo all need a second argument naming an
// existing file, while timetables needs none; extra arguments still pass, and only kv6 reads a
// third.
if (command != "timetables" && !(command is "kv6" or "kv15" or "turbo" && args.Length > 1 && File.Exists(args[1])))
{
    Console.WriteLine("usage: example kv6 FILE [SAVE_TO] | kv15 FILE | turbo FILE | timetables");
    // A nonzero exit code marks the usage error; success returns 0 at the end.
    return 1;
}

// Declared with using, so the factory and its console logger are disposed when the top-level code
// returns.
using var loggerFactory = LoggerFactory.Create(builder => builder.AddConsole());
// A separate container is built only to obtain IHttpClientFactory from AddHttpClient; nothing else
// is registered in it.
var httpClientFactory = new ServiceCollection().AddHttpClient().BuildServiceProvider().GetRequiredService<IHttpClientFactory>();
// The same provider instance goes into NdovServices and is read below for the topic names.
var settingsProvider = new NdovServicesSettingsProvider(loggerFactory);
var services = new NdovServices(httpClientFactory, loggerFactory, settingsProvider);
var settings = settingsProvider.Get();

// Frame 0 is the topic, frame 1 the gzipped file.
NetMQMessage Message(string topic)
{
    // Reads the whole file named by the second argument, which the check at the top has already
    // shown to exist.
    using var gzipped = new MemoryStream();
    // The inner using closes the GZipStream before ToArray, so the final compressed block is in
    // the buffer; calling ToArray inside the block would give an incomplete gzip payload.
    using (var gzip = new GZipStream(gzipped, CompressionMode.Compress))
        gzip.Write(File.ReadAllBytes(args[1]));
    // Topic first, then bytes: this is the frame order the parse calls below receive.
    var message = new NetMQMessage();
    message.Append(topic);
    message.Append(gzipped.ToArray());
    return message;
}

switch (command)
{
    case "kv6":
        // Saving is on only when a third argument exists, which is then the output path; with two
        // arguments ElementAtOrDefault gives null and the empty string is passed.
        var kv6 = services.ParseBisonFeed(Message(settings.Kv6Topic), BisonModelType.Kv6, saveFile: args.Length > 2, outputFile: args.ElementAtOrDefault(2) ?? "");
        foreach (var p in kv6.PosInfoList)
        {
            // A position is computed only when both RDX and RDY have values; they go to Transform
            // as one space-separated string, so 121000 and 487000 become "121000 487000". The cast
            // gives the conditional a nullable tuple type so the missing case is null.
            var position = p.RDX is { } x && p.RDY is { } y ? CoordinateHelper.Transform($"{x} {y}") : ((double Latitude, double Longitude)?)null;
            // The "s" format prints the timestamp as yyyy-MM-ddTHH:mm:ss, and coordinates are
            // appended to five decimals only when a position exists.
            Console.WriteLine($"{p.MessageType} {p.DataOwnerCode} line {p.LinePlanningNumber} journey {p.JourneyNumber} vehicle {p.VehicleNumber} "
                + $"punctuality {p.Punctuality}s at {p.Timestamp:s}" + (position is { } wgs ? $" lat {wgs.Latitude:F5} lon {wgs.Longitude:F5}" : ""));
        }
        break;
    case "kv15":
        // When the feed has no stop message the null-conditional yields null and this mode prints
        // nothing.
        var m = services.ParseBisonFeed(Message(settings.Kv15Topic), BisonModelType.Kv15).StopMessage?.Data;
        if (m != null)
            Console.WriteLine($"{m.DataOwnerCode} {m.MessageCodeDate:yyyy-MM-dd} #{m.MessageCodeNumber} {m.MessagePriority} {m.MessageType} {m.MessageStartTime:s} - {m.MessageEndTime:s} "
                + $"reason {m.ReasonType}/{m.SubReasonType} advice {m.AdviceType}/{m.SubAdviceType}: {m.MessageContent} [stops {string.Join(", ", m.UserStopCodes)}]");
        break;
    case "turbo":
        // The topic is chosen from the file's first line, lower-cased; an empty file makes First
        // throw.
        var kind = File.ReadLines(args[1]).First().ToLowerInvariant();
        // Tests run in order calendar, planning, passtimes, and anything else falls to general
        // messages; a first line containing both calendar and planning picks the calendar topic.
        var topic = kind.Contains("calendar") ? settings.Kv7CalendarTopic : kind.Contains("planning") ? settings.Kv7PlanningTopic
            : kind.Contains("passtimes") ? settings.Kv8PassTimesTopic : settings.Kv8GeneralMessagesTopic;
        var feed = services.ParseTurboFeed(Message(topic));
        var (calendar, planning) = (feed.Calendar, feed.Planning);
        // One summary line of counts across all four parts of the feed, printed before the per-row
        // lines for pass times and message updates and deletes.
        Console.WriteLine($"local service groups {calendar.LocalServiceGroups.Count}, validities {calendar.LocalServiceGroupsValidity.Count}, "
            + $"data owners {planning.DataOwners.Count}, user timing points {planning.UserTimingPoints.Count}, timing points {planning.TimingPoints.Count}, "
            + $"stop areas {planning.StopAreas.Count}, destinations {planning.Destinations.Count}, lines {planning.Lines.Count}, "
            + $"planned pass times {planning.LocalServiceGroupsPassTime.Count}, dated pass times {feed.PassTime.DatedPassTimes.Count}, "
            + $"message updates {feed.Message.GeneralMessageUpdates.Count}, message deletes {feed.Message.GeneralMessageDeletes.Count}");
        foreach (var t in feed.PassTime.DatedPassTimes)
            Console.WriteLine($"pass time {t.OperationDate:yyyy-MM-dd} line {t.LinePlanningNumber} journey {t.JourneyNumber} stop {t.UserStopCode} expected {t.ExpectedArrivalTime:HH:mm:ss}/{t.ExpectedDepartureTime:HH:mm:ss} {t.TripStopStatus}");
        foreach (var u in feed.Message.GeneralMessageUpdates)
            Console.WriteLine($"message {u.MessageCodeDate:yyyy-MM-dd} #{u.MessageCodeNumber} {u.MessagePriority} at {u.QuayCode}: {u.MessageContent}");
        foreach (var d in feed.Message.GeneralMessageDeletes)
            Console.WriteLine($"message delete {d.MessageCodeDate:yyyy-MM-dd} #{d.MessageCodeNumber} at {d.TimingPointCode}");
        break;
    case "timetables":
        foreach (var timeTable in await services.LoadTimeTablesAsync())
        {
            // Shortcut to the composite frame's frames; the service, timetable and vehicle
            // schedule frames each supply counts below.
            var frames = timeTable.DataObjects.CompositeFrame.Frames;
            Console.WriteLine($"{timeTable.Concession} {timeTable.DataObjects.CompositeFrame.Id}: lines {frames.ServiceFrame.Lines.Count}, "
                + $"service journeys {frames.TimetableFrame.VehicleJourneys.ServiceJourneys.Count}, dead runs {frames.TimetableFrame.VehicleJourneys.DeadRuns.Count}, "
                + $"blocks {frames.VehicleScheduleFrame.Blocks.Count}");
        }
        break;
}

return 0;
