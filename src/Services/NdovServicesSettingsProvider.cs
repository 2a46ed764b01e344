/*
 * Loads the NDOVServicesSettings configuration section into a static field shared by all instances
 * and hands it out through Get. Get first calls the base class's RetrieveSettings.
 * RetrieveSettingsConcrete fills the field from the section. GetSettingsRetrieved reports whether
 * the field is set.
 */
using Prireto.Common.Core.Configuration;
using Prireto.Common.Core.Exceptions;
using Prireto.Common.Core.Extensions;
using Prireto.Integration.NDOV.Domain;
using Prireto.Integration.NDOV.Interfaces;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace Prireto.Integration.NDOV.Services;

public class NdovServicesSettingsProvider : SettingsProviderBase, INdovServicesSettingsProvider
{
    /// <summary>
    /// Static, so settings loaded through one provider instance are seen by every other instance.
    /// </summary>
    private static NdovServicesSettings? _settings;
    private readonly ILogger<NdovServicesSettingsProvider> _logger;

    public NdovServicesSettingsProvider(ILoggerFactory loggerFactory) : base(loggerFactory)
    {
        _logger = loggerFactory.CreateLogger<NdovServicesSettingsProvider>();
    }

    public NdovServicesSettings Get()
    {
        RetrieveSettings();
        // If retrieval left the field unset, the error is logged and thrown as a configuration
        // exception instead of returning null.
        if (_settings == null)
        {
            _logger.LogError("NDOVServicesSettings not provided in appsettings.json");
            throw new CoreConfigurationException("NDOVServicesSettings not provided in appsettings.json");
        }

        return _settings;
    }

    protected override void RetrieveSettingsConcrete()
    {
        var sectionKey = "NDOVServicesSettings";
        var section = GetSectionConcrete(sectionKey);
        // Only SendAvmsPayload passes an explicit default (false); each other key is read without
        // one.
        _settings = new NdovServicesSettings()
        {
            OperatorKey = section.GetString("OperatorKey"),
            TimetableUrl = section.GetString("TimetableUrl"),
            BisonDataUri = section.GetString("BisonDataUri"),
            TurboDataUri = section.GetString("TurboDataUri"),
            Kv6Topic = section.GetString("Kv6Topic"),
            Kv15Topic = section.GetString("Kv15Topic"),
            Kv7CalendarTopic = section.GetString("Kv7CalendarTopic"),
            Kv7PlanningTopic = section.GetString("Kv7PlanningTopic"),
            Kv8PassTimesTopic = section.GetString("Kv8PassTimesTopic"),
            Kv8GeneralMessagesTopic = section.GetString("Kv8GeneralMessagesTopic"),
            RepeatCleanupOldDataMin = section.GetInteger("RepeatCleanupOldDataMin"),
            BatchCleanupData = section.GetInteger("BatchCleanupData"),
            TimeZoneInfo = section.GetString("TimeZoneInfo"),
            SendAvmsPayload = section.GetBoolean("SendAvmsPayload", false)
        };
    }

    protected override bool GetSettingsRetrieved()
    {
        return _settings != null;
    }
}
