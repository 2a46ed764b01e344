/*
 * Lets callers read a turbo feed without building one first: it creates a new T and passes it to
 * TurboReader.Read.
 */
using Prireto.Integration.NDOV.Helper;
using Prireto.Integration.NDOV.Interfaces;

namespace Prireto.Integration.NDOV.Extensions;

public static class TurboReaderExtensions
{
    public static T Read<T>(this TurboReader<T> reader, Stream source) where T : ITurboFeed, new()
    {
        return reader.Read(new T(), source);
    }
}
