/*
 * One KV8 general-message update row as TurboReader reads it. CsvHelper maps each property to the
 * header column with the same name. Nullable members accept the \0 marker as null. DateOnly fields
 * use the yyyy-MM-dd format that TurboReader registers, and enum fields pass through
 * NullableEnumConverter.
 */
using Prireto.Integration.NDOV.Model.Enumerations;
using CsvHelper.Configuration.Attributes;

namespace Prireto.Integration.NDOV.Model.Csv;

public class Kv8GeneralMessageUpdate : TurboModel
{
    /// <summary>
    /// The header's first column carries the \L row marker in front of its name, so this property
    /// needs the explicit column name to be matched.
    /// </summary>
    [Name(@"\LDataOwnerCode")]
    public DataOwnerCode DataOwnerCode { get; set; }
    /// <summary>
    /// The message code date and number appear as a pair. OriginalMessageCodeDate and
    /// OriginalMessageCodeNumber further down follow the same pattern but are nullable, so \0 reads
    /// as null.
    /// </summary>
    public DateOnly MessageCodeDate { get; set; }
    public long MessageCodeNumber { get; set; }
    public TextType MessageType { get; set; }
    public TextDuration MessageDurationType { get; set; }
    public string MessageContent { get; set; } = string.Empty;
    public DateTime MessageStartTime { get; set; }
    public DateTime? MessageEndTime { get; set; }
    public DisruptionCategory? ReasonType { get; set; }
    public string ReasonContent { get; set; } = string.Empty;
    public DisruptionDetail? SubReasonType { get; set; }
    public EffectCategory? EffectType { get; set; }
    public string EffectContent { get; set; } = string.Empty;
    public EffectDetail? SubEffectType { get; set; }
    public MeasureCategory? MeasureType { get; set; }
    public string MeasureContent { get; set; } = string.Empty;
    public MeasureDetail? SubMeasureType { get; set; }
    public AdviceCategory? AdviceType { get; set; }
    public string AdviceContent { get; set; } = string.Empty;
    public AdviceDetail? SubAdviceType { get; set; }
    public DateTime MessageTimeStamp { get; set; }
    public string QuayCode { get; set; } = string.Empty;
    public DateOnly? OriginalMessageCodeDate { get; set; }
    public long? OriginalMessageCodeNumber { get; set; }
    public bool? SeparateTitle { get; set; }
    public string MessageTitle { get; set; } = string.Empty;
    public OverviewDisplay? ShowOverviewDisplay { get; set; }
    public string SituationRef { get; set; } = string.Empty;
    public bool? ClearMessage { get; set; }
    public TextPriority? MessagePriority { get; set; }
    public MessageSource? OriginalMessageSource { get; set; }
}
