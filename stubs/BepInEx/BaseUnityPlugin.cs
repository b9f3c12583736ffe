// Stand-in for BepInEx 5's BaseUnityPlugin: the base of a plugin, with a logger named after it.
using System.Reflection;
using BepInEx.Logging;

namespace BepInEx;

public abstract class BaseUnityPlugin
{
    protected BaseUnityPlugin()
    {
        Logger = new ManualLogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
    }

    protected ManualLogSource Logger { get; }
}
