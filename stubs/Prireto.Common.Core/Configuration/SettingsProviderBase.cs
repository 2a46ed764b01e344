// Stand-in for the maker's common library (Prireto.Common.Core), which no registry serves.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Prireto.Common.Core.Exceptions;

namespace Prireto.Common.Core.Configuration;

/// <summary>
/// Reads settings sections from appsettings.json in the program's base directory.
/// </summary>
public abstract class SettingsProviderBase
{
    private readonly ILogger _logger;
    private IConfiguration? _configuration;

    protected SettingsProviderBase(ILoggerFactory loggerFactory)
    {
        _logger = loggerFactory.CreateLogger(GetType());
    }

    /// <summary>
    /// Loads the settings until they are retrieved; a failure is logged, not thrown.
    /// </summary>
    protected void RetrieveSettings()
    {
        if (GetSettingsRetrieved())
            return;

        try
        {
            RetrieveSettingsConcrete();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error on retrieving the settings: [{exceptionMessage}]", e.Message);
        }
    }

    protected abstract void RetrieveSettingsConcrete();

    protected abstract bool GetSettingsRetrieved();

    protected IConfigurationSection GetSectionConcrete(string key)
    {
        _configuration ??= new ConfigurationBuilder()
            .SetBasePath(AppContext.BaseDirectory)
            .AddJsonFile("appsettings.json", optional: true)
            .Build();

        var section = _configuration.GetSection(key);
        if (!section.Exists())
            throw new CoreConfigurationException($"Section [{key}] not found in appsettings.json");

        return section;
    }
}
