/*
 * Read-only access to a turbo feed's calendar, planning, pass times and general messages.
 */
using Prireto.Integration.NDOV.Model.Csv;

namespace Prireto.Integration.NDOV.Interfaces;

public interface ITurboFeed
{
    Kv7Calendar Calendar { get; }
    Kv7Planning Planning { get; }
    Kv8PassTimes PassTime { get; }
    Kv8GeneralMessages Message { get; }
}
