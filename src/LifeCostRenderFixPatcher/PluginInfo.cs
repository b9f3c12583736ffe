/*
 * Holds compile-time constants for the plugin's identifier, display name and version string.
 */
namespace LifeCostRenderFixPatcher;

public static class PluginInfo
{
    public const string PLUGIN_GUID = "LifeCostRenderFixPatcher";
    public const string PLUGIN_NAME = "LifeCostRenderFixPatcher";
    public const string PLUGIN_VERSION = "1.0.0";
}
