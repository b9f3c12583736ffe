/*
 * Checks that the plugin's attribute carries the PluginInfo constants, that the Chainloader host,
 * given the plugin's assembly path, prints exactly its load line and log line, and that every
 * byte[] resource in Artwork starts as a PNG.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using LifeCostRenderFixPatcher.Resources;
using Xunit;

namespace LifeCostRenderFixPatcher.Tests;

public class PluginTests
{
    [Fact]
    public void HostStartsPluginAndItLogsThatItIsLoaded()
    {
        var info = typeof(Plugin).GetCustomAttribute<BepInPlugin>();
        Assert.Equal(
            (PluginInfo.PLUGIN_GUID, PluginInfo.PLUGIN_NAME, PluginInfo.PLUGIN_VERSION),
            (info.GUID, info.Name, info.Version));

        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        try
        {
            // Runs the host's top-level program with the plugin DLL path as its only argument.
            var host = Assembly.Load("Chainloader").EntryPoint;
            host.Invoke(null, new object[] { new[] { typeof(Plugin).Assembly.Location } });
        }
        finally
        {
            // Restored in finally so a failing host leaves later tests writing to the real
            // console.
            Console.SetOut(console);
        }

        Assert.Equal(
            $"Loading [LifeCostRenderFixPatcher 1.0.0]{Environment.NewLine}" +
            $"[Info   :LifeCostRenderFixPatcher] Plugin LifeCostRenderFixPatcher is loaded!{Environment.NewLine}",
            output.ToString());
    }

    [Fact]
    public void EveryArtworkIsAnEmbeddedPng()
    {
        // Only static non-public byte[] properties are counted as images.
        var images = typeof(Artwork).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
            .Where(property => property.PropertyType == typeof(byte[]))
            .ToList();

        Assert.Equal(78, images.Count);
        Assert.All(images, image =>
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, ((byte[])image.GetValue(null)).Take(4)));
    }
}
