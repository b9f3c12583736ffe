// Stand-in for the game started with BepInEx 5: loads each plugin DLL given, creates its
// plugins and calls their Awake, as BepInEx's chainloader and Unity do.
using System;
using System.Reflection;
using BepInEx;

foreach (var path in args)
{
    foreach (var type in Assembly.LoadFrom(path).GetTypes())
    {
        var info = type.GetCustomAttribute<BepInPlugin>();
        if (info == null || !type.IsSubclassOf(typeof(BaseUnityPlugin)))
            continue;
        Console.WriteLine($"Loading [{info.Name} {info.Version}]");
        var plugin = Activator.CreateInstance(type);
        type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(plugin, null);
    }
}
