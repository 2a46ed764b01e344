using System.Text;
using Microsoft.Extensions.Logging.Abstractions;
using Prireto.Integration.NDOV.Services;

namespace Prireto.Integration.NDOV.Tests;

public class TimeTableTests
{
    /// <summary>
    /// The listing page is served at this path, and the files are served under it.
    /// </summary>
    private const string Folder = "/netex/qbuzz/";

    /// <summary>
    /// Serves an HTML listing with a parent link plus one link per file. Every file gets the same
    /// gzipped Data/netex.xml.
    /// </summary>
    private static TestServices.FolderHandler Serve(params string[] files)
    {
        var handler = new TestServices.FolderHandler();
        var links = string.Concat(files.Select(f => $"<a href=\"{f}\">{f}</a><br>"));
        handler.Files[Folder] = Encoding.UTF8.GetBytes($"<html><body><a href=\"../\">../</a>{links}</body></html>");
        var netex = TestServices.Gzip(File.ReadAllBytes("Data/netex.xml"));
        foreach (var file in files)
            handler.Files[Folder + file] = netex;
        return handler;
    }

    /// <summary>
    /// Dates count from today, so the test does not go stale. Name("A", 4, -2) gives NeTEx_QBUZZ_A_
    /// followed by today minus 4 as yyyyMMdd, then today minus 2 as yyyy-MM-dd, then _1.xml.gz.
    /// </summary>
    private static string Name(string concession, int publishedDaysAgo, int? validInDays) =>
        $"NeTEx_QBUZZ_{concession}_{DateTime.Today.AddDays(-publishedDaysAgo):yyyyMMdd}_"
        + (validInDays is { } days ? $"{DateTime.Today.AddDays(days):yyyy-MM-dd}_" : "") + "1.xml.gz";

    [Fact]
    public async Task LoadTimeTablesAsync_TwoConcessions_LoadsOneTimetableEachWithItsFrames()
    {
        // GD has a validity date in the past and DR has none. Both load, in listing order.
        var timeTables = await TestServices.Create(Serve(Name("GD", 3, -3), Name("DR", 1, null))).LoadTimeTablesAsync();

        Assert.Equal(["GD", "DR"], timeTables.Select(t => t.Concession));
        var composite = timeTables[0].DataObjects.CompositeFrame;
        Assert.Equal("NL:QBUZZ:CompositeFrame:GD", composite.Id);
        Assert.Equal(new DateTime(2027, 6, 30), composite.ValidBetween.ToDate);
        var service = composite.Frames.ServiceFrame;
        Assert.Equal(["233500 582000", "234100 583200"], service.RoutePoints.Select(p => p.Location.Pos));
        // The line string's id and its position list are read as separate values.
        Assert.Equal(("233500 582000 234100 583200", "RL1"), (service.RouteLinks[0].LineString.PosList.Value, service.RouteLinks[0].LineString.Id));
        Assert.Equal("NL:QBUZZ:RouteLink:1", Assert.Single(service.Routes).PointsInSequence[0].OnwardRouteLinkRef.Ref);
        Assert.Equal(("501", true), (Assert.Single(service.Lines).PublicCode, service.Lines[0].Monitored));
        Assert.Equal("Zernike", Assert.Single(service.DestinationDisplays).FrontText);
        Assert.Equal("Station", Assert.Single(service.ScheduledStopPoints).Name);
        Assert.Equal("233500 582000", Assert.Single(service.StopAreas).Centroid.Location.Pos);
        Assert.Equal("NL:Q:10009", Assert.Single(service.StopAssignments).QuayRef.Ref);
        var points = Assert.Single(service.JourneyPatterns.ServiceJourneyPattern).PointsInSequence.StopPointInJourneyPattern;
        Assert.Equal([(1, true, false), (2, false, true)], points.Select(p => (p.Order, p.ForBoarding, p.ForAlighting)));
        // A run time of 127 seconds must map to TimeSpan.FromSeconds(127).
        Assert.Equal(TimeSpan.FromSeconds(127), Assert.Single(service.TimeDemandTypes).RunTimes[0].RunTime);
        Assert.Equal("Reservation required", Assert.Single(service.Notices).Text);
        Assert.Equal("Line", Assert.Single(service.NoticeAssignments).NoticedObjectRef.NameOfRefClass);
        var timetable = composite.Frames.TimetableFrame;
        // The day bits are kept as the raw seven-character string.
        Assert.Equal("1111100", Assert.Single(timetable.ContentValidityConditions).ValidDayBits);
        var journey = Assert.Single(timetable.VehicleJourneys.ServiceJourneys);
        Assert.Equal((new TimeOnly(10, 14), "NL:QBUZZ:ServiceJourneyPattern:3", "NL:QBUZZ:TimeDemandType:9"),
            (journey.DepartureTime, journey.ServiceJourneyPatternRef.Ref, journey.TimeDemandTypeRef.Ref));
        Assert.Equal("NL:QBUZZ:AvailabilityCondition:1", Assert.Single(journey.ValidityConditions.AvailabilityConditionRefs).Ref);
        Assert.Equal(new TimeOnly(6, 36, 8), Assert.Single(timetable.VehicleJourneys.DeadRuns).DepartureTime);
        var calendar = composite.Frames.ServiceCalendarFrame;
        Assert.Equal("Weekday", Assert.Single(calendar.DayTypes).Name);
        Assert.Equal(new DateTime(2026, 12, 14), Assert.Single(calendar.DayTypeAssignments).Date);
        var block = Assert.Single(composite.Frames.VehicleScheduleFrame.Blocks);
        Assert.Equal(("NL:QBUZZ:ServiceJourney:7012", "NL:QBUZZ:DeadRun:1"), (Assert.Single(block.Journeys.ServiceJourneys).Ref, Assert.Single(block.Journeys.DeadRuns).Ref));
    }

    [Fact]
    public async Task LoadTimeTablesAsync_PicksOneFilePerConcession()
    {
        var handler = Serve(Name("A", 12, -10), Name("A", 4, -2), Name("A", 1, 5),
            Name("B", 6, -1), Name("B", 3, -1),
            Name("C", 2, 9), Name("C", 1, 4));

        await TestServices.Create(handler).LoadTimeTablesAsync();

        // Skip(1) drops the listing request. For A (validity -10, -2, +5 days) the latest one
        // already started wins. For B (same validity) the newer publication wins. For C (nothing
        // started yet) the nearest upcoming one wins.
        Assert.Equal([Name("A", 4, -2), Name("B", 3, -1), Name("C", 1, 4)], handler.Requested.Skip(1).Select(p => p[Folder.Length..]));
    }

    [Fact]
    public async Task LoadTimeTablesAsync_SkipsFailedFiles()
    {
        var handler = Serve(Name("GD", 1, null), Name("DR", 1, null), Name("NZ", 1, null));
        // DR is no longer served, and NZ holds XML that is not gzipped, so only GD should load.
        handler.Files.Remove(Folder + Name("DR", 1, null));
        handler.Files[Folder + Name("NZ", 1, null)] = Encoding.UTF8.GetBytes("<PublicationDelivery/>");

        Assert.Equal("GD", Assert.Single(await TestServices.Create(handler).LoadTimeTablesAsync()).Concession);
        // An empty listing yields an empty list rather than an exception.
        Assert.Empty(await TestServices.Create(Serve()).LoadTimeTablesAsync());
    }

    [Fact]
    public void SettingsProviderGet_ReadsTheAppSettingsSection()
    {
        var settings = new NdovServicesSettingsProvider(NullLoggerFactory.Instance).Get();

        // These values come from the test project's app settings.
        Assert.Equal(("QBUZZ", "http://localhost/netex", "tcp://localhost:7817"), (settings.OperatorKey, settings.TimetableUrl, settings.TurboDataUri));
        Assert.Equal(("/QBUZZ/KV6posinfo", "/QBUZZ/KV8generalmessages"), (settings.Kv6Topic, settings.Kv8GeneralMessagesTopic));
        // TimeZoneInfo is compared as its id string.
        Assert.Equal((15, 500, "Europe/Amsterdam", true), (settings.RepeatCleanupOldDataMin, settings.BatchCleanupData, settings.TimeZoneInfo, settings.SendAvmsPayload));
    }
}
