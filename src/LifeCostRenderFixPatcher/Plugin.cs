/*
 * A BepInEx plugin whose only behaviour, once the host calls Awake, is logging that it is loaded.
 */
using BepInEx;

namespace LifeCostRenderFixPatcher;

[BepInPlugin(PluginInfo.PLUGIN_GUID, PluginInfo.PLUGIN_NAME, PluginInfo.PLUGIN_VERSION)]
public class Plugin : BaseUnityPlugin
{
    private void Awake()
    {
        Logger.LogInfo($"Plugin {PluginInfo.PLUGIN_GUID} is loaded!");
    }
}
