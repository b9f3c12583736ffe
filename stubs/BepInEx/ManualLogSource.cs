// Stand-in for BepInEx 5's ManualLogSource: writes a plugin's log lines to standard output.
using System;

namespace BepInEx.Logging;

public class ManualLogSource
{
    public ManualLogSource(string sourceName)
    {
        SourceName = sourceName;
    }

    public string SourceName { get; }

    public void LogInfo(object data)
    {
        Console.WriteLine($"[Info   :{SourceName}] {data}");
    }
}
