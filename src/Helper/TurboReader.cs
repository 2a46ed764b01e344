/*
 * Parses a pipe-delimited KV7/KV8 turbo export into a feed object supplied by the caller. Read
 * walks the rows once. A \G row names the feed group, a \T row names the entity kind and flags the
 * following row as its column header, and every other row is a data record. Each record is routed
 * by group and entity kind to Read<TEntity>, which maps it by header names through CsvHelper and
 * adds it to the matching collection on the feed. SetConverter runs before reading so the \0 null
 * marker, date format and custom converters apply.
 */
using System.Globalization;
using CsvHelper;
using CsvHelper.Configuration;
using Prireto.Common.Core.Utils;
using Prireto.Integration.NDOV.Interfaces;
using Prireto.Integration.NDOV.Model.Csv;
using Prireto.Integration.NDOV.Model.Enumerations;

namespace Prireto.Integration.NDOV.Helper;

// ReSharper disable once InconsistentNaming
public class TurboReader<T> where T : ITurboFeed
{
    public T Read(T feed, Stream source)
    {
        // Only properties are mapped, and the invariant culture keeps number and date parsing
        // independent of the host locale.
        var csvConfiguration = new CsvConfiguration(CultureInfo.InvariantCulture)
        {
            Delimiter = "|",
            MemberTypes = MemberTypes.Properties,
        };

        // Disposing the StreamReader also closes source, so the caller's stream cannot be used
        // after Read returns.
        using var reader = new StreamReader(source);
        using var csvReader = new CsvReader(reader, csvConfiguration);
        SetConverter(csvReader);

        // These locals carry state across rows. type stays set until the next \G row and
        // entityType until the next \T row; isHeader is true for exactly one row after a \T. Data
        // rows before any \G row match no group and are dropped.
        var type = "";
        var entityType = "";
        var isHeader = false;
        while (csvReader.Read())
        {
            // ReadHeader makes this row the header, so GetRecord maps later data rows by column
            // name rather than by position.
            if (isHeader)
            {
                csvReader.ReadHeader();
                isHeader = false;
                continue;
            }
            var beginOrEnd= csvReader.GetField(0);

            // ReadHeader is used here only to expose the marker row as HeaderRecord, whose field 1
            // holds the group name. Example: the row \G|KV7turbo_planning sends the records that
            // follow to ReadKv7Planning.
            if (beginOrEnd.StartsWith(@"\G"))
            {
                csvReader.ReadHeader();
                type = csvReader.HeaderRecord?[1];
                continue;
            }

            // Works the same way for the entity kind. Example: \T|Line, followed by a header row,
            // sends the later planning rows to Kv7Line.
            if (beginOrEnd.StartsWith(@"\T"))
            {
                csvReader.ReadHeader();
                entityType = csvReader.HeaderRecord?[1];
                isHeader = true;
                continue;
            }
            
            // Group names compare case-insensitively. Pass-time rows ignore entityType and are all
            // parsed as Kv8DatedPassTime. Rows under any other group name are read past without
            // being stored.
            if (type.Equals("Kv7turbo_calendar", StringComparison.InvariantCultureIgnoreCase))
                ReadKv7Calendar(feed, entityType, csvReader);
            else if (type.Equals("KV7turbo_planning", StringComparison.InvariantCultureIgnoreCase))
                ReadKv7Planning(feed, entityType, csvReader);
            else if (type.Equals("KV8turbo_passtimes", StringComparison.InvariantCultureIgnoreCase))
                Read<Kv8DatedPassTime>(csvReader, ParseEntity<Kv8DatedPassTime>, feed.PassTime.DatedPassTimes.Add);
            else if (type.Equals("KV8turbo_generalmessages", StringComparison.InvariantCultureIgnoreCase))
                ReadKv8GeneralMessages(feed, entityType, csvReader);
            
        }

        return feed;
    }

    /// <summary>
    /// Parses the current row with parser and hands the result to addDelegate, which is a feed
    /// collection's Add method at every call site here.
    /// </summary>
    private void Read<TEntity>(CsvReader reader, EntityParseDelegate<TEntity> parser, EntityAddDelegate<TEntity> addDelegate) where TEntity : TurboModel
    {
        var entity = parser(reader);
        addDelegate(entity);
    }

    // ReSharper disable once SuggestBaseTypeForParameter
    private TEntity ParseEntity<TEntity>(CsvReader reader) where TEntity : TurboModel
    {
        return reader.GetRecord<TEntity>();
    }

    protected delegate void EntityAddDelegate<in TEntity>(TEntity entity);
    protected delegate TEntity EntityParseDelegate<out TEntity>(CsvReader reader) where TEntity : TurboModel;

    private void ReadKv8GeneralMessages(T feed, string entityType, CsvReader csvReader)
    {
        var type = TypeConverter
            .StringToEnum<Kv8GeneralMessageType>(entityType);

        // Entity kinds other than the cases listed leave the feed unchanged; the planning and
        // calendar switches below behave the same way.
        switch (type)
        {
            case Kv8GeneralMessageType.GeneralMessageUpdate:
                Read<Kv8GeneralMessageUpdate>(csvReader, ParseEntity<Kv8GeneralMessageUpdate>, feed.Message.GeneralMessageUpdates.Add);
                break;
            case Kv8GeneralMessageType.GeneralMessageDelete:
                Read<Kv8GeneralMessageDelete>(csvReader, ParseEntity<Kv8GeneralMessageDelete>, feed.Message.GeneralMessageDeletes.Add);
                break;
        }
    }

    private void ReadKv7Planning(T feed, string entityType, CsvReader csvReader)
    {
        var type = TypeConverter
            .StringToEnum<Kv7PlanningType>(entityType);

        switch (type)
        {
            case Kv7PlanningType.DataOwner:
                Read<Kv7DataOwner>(csvReader, ParseEntity<Kv7DataOwner>, feed.Planning.DataOwners.Add);
                break;
            case Kv7PlanningType.UserTimingPoint:
                Read<Kv7UserTimingPoint>(csvReader, ParseEntity<Kv7UserTimingPoint>, feed.Planning.UserTimingPoints.Add);
                break;
            case Kv7PlanningType.TimingPoint:
                Read<Kv7TimingPoint>(csvReader, ParseEntity<Kv7TimingPoint>, feed.Planning.TimingPoints.Add);
                break;
            case Kv7PlanningType.StopArea:
                Read<Kv7StopArea>(csvReader, ParseEntity<Kv7StopArea>, feed.Planning.StopAreas.Add);
                break;
            case Kv7PlanningType.Destination:
                Read<Kv7Destination>(csvReader, ParseEntity<Kv7Destination>, feed.Planning.Destinations.Add);
                break;
            case Kv7PlanningType.Line:
                Read<Kv7Line>(csvReader, ParseEntity<Kv7Line>, feed.Planning.Lines.Add);
                break;
            case Kv7PlanningType.LocalServiceGroupPassTime:
                Read<Kv7LocalServiceGroupPassTime>(csvReader, ParseEntity<Kv7LocalServiceGroupPassTime>, feed.Planning.LocalServiceGroupsPassTime.Add);
                break;
        }
    }

    private void ReadKv7Calendar(T feed, string entityType, CsvReader csvReader)
    {
        var type = TypeConverter
            .StringToEnum<Kv7CalendarType>(entityType);

        switch (type)
        {
            case Kv7CalendarType.LocalServiceGroup:
                Read<Kv7LocalServiceGroup>(csvReader, ParseEntity<Kv7LocalServiceGroup>, feed.Calendar.LocalServiceGroups.Add);
                break;
            case Kv7CalendarType.LocalServiceGroupValidity:
                Read<Kv7LocalServiceGroupValidity>(csvReader, ParseEntity<Kv7LocalServiceGroupValidity>, feed.Calendar.LocalServiceGroupsValidity.Add);
                break;
        }

    }


    /// <summary>
    /// Registers reading rules on this reader's context. DateOnly expects yyyy-MM-dd, enum names
    /// match regardless of case, and the literal \0 counts as null for strings and the listed
    /// nullable types. As a result, a \0 string field ends up null rather than the model's empty
    /// default.
    /// </summary>
    private static void SetConverter(CsvReader csvReader)
    {
        csvReader.Context.TypeConverterOptionsCache.GetOptions<DateOnly>().Formats = ["yyyy-MM-dd"];
        csvReader.Context.TypeConverterOptionsCache.GetOptions<Enum>().EnumIgnoreCase = true;
        csvReader.Context.TypeConverterOptionsCache.GetOptions<string>().NullValues.Add(@"\0");
        csvReader.Context.TypeConverterOptionsCache.GetOptions<bool?>().NullValues.Add(@"\0");
        csvReader.Context.TypeConverterOptionsCache.GetOptions<long?>().NullValues.Add(@"\0");
        csvReader.Context.TypeConverterOptionsCache.GetOptions<int?>().NullValues.Add(@"\0");
        csvReader.Context.TypeConverterOptionsCache.GetOptions<DateTime?>().NullValues.Add(@"\0");
        csvReader.Context.TypeConverterOptionsCache.GetOptions<DateOnly?>().NullValues.Add(@"\0");
        
        // Enum fields go through NullableEnumConverter, and TimeOnly fields go through
        // ExtendedTimeOnlyConverter, which wraps hours of 24 and above onto the next day's clock.
        csvReader.Context.TypeConverterCache.AddConverter<Enum>(new NullableEnumConverter());
        csvReader.Context.TypeConverterCache.AddConverter<TimeOnly>(new ExtendedTimeOnlyConverter());
    }
}
