/*
 * Root container that TurboReader fills: calendar, planning, pass-time and message sections, each
 * created once and exposed get-only.
 */
using Prireto.Integration.NDOV.Interfaces;

namespace Prireto.Integration.NDOV.Model.Csv;

public class TurboFeed : ITurboFeed
{
    public Kv7Calendar Calendar { get; } = new(); 
    public Kv7Planning Planning { get; } = new(); 
    public Kv8PassTimes PassTime { get; } = new(); 
    public Kv8GeneralMessages Message { get; } = new(); 
}
