// Stand-in for the BepInEx loader: the plug-in attribute and base class, its settings file and log.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using BepInEx.Configuration;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin(string GUID, string Name, string Version) : Attribute
    {
        public string GUID = GUID;
    }

    public class BaseUnityPlugin : MonoBehaviour
    {
        protected ManualLogSource Logger { get; } = new ManualLogSource();

        /// <summary>
        /// Every read builds a new ConfigFile that only reads the file, unlike BepInEx, which keeps
        /// one Config per plug-in and writes its defaults to disk.
        /// </summary>
        public ConfigFile Config => new ConfigFile(Path.Combine("BepInEx", "config", GetType().GetCustomAttribute<BepInPlugin>().GUID + ".cfg"));
    }

    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile(string path)
    {
        // The value is the "key = value" line under [section], else the default.
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            var entry = new ConfigEntry<T> { Value = defaultValue };
            string current = null;
            foreach (var line in File.Exists(path) ? File.ReadAllLines(path) : [])
            {
                var parts = line.Split('=', 2);
                if (line.StartsWith("["))
                    current = line.Trim().Trim('[', ']');
                else if (current == section && parts.Length == 2 && parts[0].Trim() == key)
                    entry.Value = (T)Convert.ChangeType(parts[1].Trim(), typeof(T), CultureInfo.InvariantCulture);
            }
            return entry;
        }
    }

    public class ConfigEntry<T>
    {
        public T Value { get; set; }
    }
}
