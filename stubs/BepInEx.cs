// Stand-in for the BepInEx mod loader: the plugin attributes, the config path the loader sets,
// BaseUnityPlugin with its Config, and a config file that is read and written as plain text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using BepInEx.Configuration;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = Version;
        }

        public string GUID { get; }
        public string Name { get; }
        public string Version { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        public enum DependencyFlags
        {
            HardDependency = 1,
            SoftDependency = 2
        }

        public BepInDependency(string DependencyGUID, DependencyFlags Flags = DependencyFlags.HardDependency)
        {
            this.DependencyGUID = DependencyGUID;
            this.Flags = Flags;
        }

        public string DependencyGUID { get; }
        public DependencyFlags Flags { get; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInIncompatibility : Attribute
    {
        public BepInIncompatibility(string IncompatibilityGUID)
        {
            this.IncompatibilityGUID = IncompatibilityGUID;
        }

        public string IncompatibilityGUID { get; }
    }

    public static class Paths
    {
        /// <summary>Set by the host before it loads any plugin.</summary>
        public static string ConfigPath { get; set; }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            var info = (BepInPlugin)GetType().GetCustomAttributes(typeof(BepInPlugin), false).Single();
            Config = new ConfigFile(Path.Combine(Paths.ConfigPath, info.GUID + ".cfg"));
        }

        public ConfigFile Config { get; }
    }
}

namespace BepInEx.Configuration
{
    public class ConfigDescription
    {
        /// <summary>
        /// This stub drops the acceptableValues argument, so nothing limits a value, unlike
        /// BepInEx, which keeps it and clamps values to it.
        /// </summary>
        public ConfigDescription(string description, object acceptableValues = null, params object[] tags)
        {
            Description = description;
            Tags = tags;
        }

        public string Description { get; }
        public object[] Tags { get; }
    }

    public abstract class ConfigEntryBase
    {
        internal string Section;
        internal string Key;
        internal ConfigDescription Description;
        internal abstract string Text { get; }
    }

    public class ConfigEntry<T> : ConfigEntryBase
    {
        internal ConfigFile File;
        internal T Current;

        public T Value
        {
            get => Current;
            set
            {
                Current = value;
                // This stub saves on every set, even when the value is unchanged, and has no
                // SettingChanged event. BepInEx returns early on an equal value and raises
                // SettingChanged before saving.
                if (File.SaveOnConfigSet)
                    File.Save();
            }
        }

        internal override string Text => Current is bool b ? (b ? "true" : "false") : Convert.ToString(Current, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// One ".cfg" file: "[section]" lines, "## description" lines and "key = value" lines. Values
    /// in the file when it is opened win over the defaults given to Bind.
    /// </summary>
    public class ConfigFile
    {
        private readonly string path;
        private readonly Dictionary<string, string> fileValues = new Dictionary<string, string>();
        private readonly List<ConfigEntryBase> entries = new List<ConfigEntryBase>();

        public ConfigFile(string path)
        {
            this.path = path;
            if (!System.IO.File.Exists(path))
                return;
            var section = "";
            foreach (var raw in System.IO.File.ReadAllLines(path))
            {
                var line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    section = line.Substring(1, line.Length - 2);
                else if (!line.StartsWith("#") && line.Contains("="))
                {
                    var split = line.IndexOf('=');
                    fileValues[section + "\n" + line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
                }
            }
        }

        public bool SaveOnConfigSet { get; set; } = true;

        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, ConfigDescription configDescription = null)
        {
            var entry = new ConfigEntry<T> { File = this, Section = section, Key = key, Description = configDescription };
            entry.Current = fileValues.TryGetValue(section + "\n" + key, out var text)
                ? (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture)
                : defaultValue;
            entries.Add(entry);
            // This stub saves here even when SaveOnConfigSet is false, and a second Bind of the
            // same section and key adds another entry. BepInEx saves only when SaveOnConfigSet is
            // true and returns the entry already bound.
            Save();
            return entry;
        }

        internal void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var lines = new List<string>();
            foreach (var group in entries.GroupBy(e => e.Section))
            {
                lines.Add($"[{group.Key}]");
                lines.Add("");
                foreach (var entry in group)
                {
                    if (entry.Description != null)
                        lines.Add($"## {entry.Description.Description}");
                    lines.Add($"{entry.Key} = {entry.Text}");
                    lines.Add("");
                }
            }
            System.IO.File.WriteAllLines(path, lines);
        }
    }
}
