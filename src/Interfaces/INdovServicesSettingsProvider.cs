/*
 * Gives the settings object; Program reads topic names from it.
 */
using Prireto.Integration.NDOV.Domain;

namespace Prireto.Integration.NDOV.Interfaces;

public interface INdovServicesSettingsProvider
{
    NdovServicesSettings Get();
}
