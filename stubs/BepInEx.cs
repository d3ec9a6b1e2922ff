// Stand-in for the BepInEx mod loader (not served by NuGet) and its HarmonyX's Harmony.CreateAndPatchAll.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx.Configuration;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public string GUID;

        public BepInPlugin(string guid, string name, string version) => GUID = guid;
    }

    public abstract class BaseUnityPlugin
    {
        protected ConfigFile Config { get; }

        protected BaseUnityPlugin() => Config = new ConfigFile($"BepInEx/config/{GetType().GetCustomAttribute<BepInPlugin>().GUID}.cfg");
    }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T>
    {
        public T Value;
    }

    public class ConfigFile(string path)
    {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            // Matches the key in any section of the file and ignores the section argument, unlike
            // BepInEx, which looks up each entry by section and key together.
            var line = (File.Exists(path) ? File.ReadAllLines(path) : []).Select(l => l.Split('=', 2)).FirstOrDefault(p => p.Length == 2 && p[0].Trim() == key);
            if (line != null)
                return new ConfigEntry<T> { Value = (T)Convert.ChangeType(line[1].Trim(), typeof(T)) };
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.AppendAllLines(path, [$"[{section}]", $"## {description}", $"{key} = {defaultValue}"]);
            return new ConfigEntry<T> { Value = defaultValue };
        }
    }
}

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly) => new Harmony(assembly.GetName().Name).PatchAll(assembly);
        }
    }
}
