using System;
using System.IO;
using Biome_Flora;
using BepInEx;
using Jotunn.Managers;
using UnityEngine;
using UnityEngine.Audio;
using Xunit;

// The managers' state is static, as the game's is: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BiomeFlora.Tests
{
    /// <summary>Plays the loader and the game around the plugin, as example/ does.</summary>
    internal static class Host
    {
        /// <summary>A new, empty config folder under the temporary folder.</summary>
        public static string NewConfigFolder() =>
            Paths.ConfigPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "bf-" + Guid.NewGuid())).FullName;

        /// <summary>Writes a file under the config folder.</summary>
        public static void Write(string relativePath, string text)
        {
            var path = Path.Combine(Paths.ConfigPath, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
        }

        /// <summary>Sets one key of the plugin's cfg file, in the given section.</summary>
        public static void SetConfig(string section, string key, string value)
        {
            var path = Path.Combine(Paths.ConfigPath, "cynerel.BiomeFlora.cfg");
            var lines = File.ReadAllLines(path);
            var index = Array.IndexOf(lines, $"[{section}]");
            while (!lines[index].StartsWith(key + " ="))
                index++;
            lines[index] = $"{key} = {value}";
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// Forgets what earlier starts registered and the handlers they attached, then adds the
        /// plugin to a new GameObject as the loader does. The log holds what the start printed.
        /// </summary>
        public static biomeFlora_Plugin Start(out string log)
        {
            LocalizationManager.Instance.GetLocalization().Translations.Clear();
            PrefabManager.Instance.Prefabs.Clear();
            ItemManager.Instance.Items.Clear();
            ItemManager.Instance.ItemConversions.Clear();
            ItemManager.Instance.Recipes.Clear();
            ZoneManager.Instance.Clutter.Clear();
            ZoneManager.Instance.Vegetation.Clear();
            PieceManager.Instance.Pieces.Clear();
            PrefabManager.OnVanillaPrefabsAvailable = null;
            PrefabManager.OnPrefabsRegistered = null;
            ZoneManager.OnVanillaClutterAvailable = null;
            SynchronizationManager.OnConfigurationSynchronized = null;
            biomeFlora_Plugin plugin = null;
            log = Capture(() => plugin = new GameObject("BepInEx_Manager").AddComponent<biomeFlora_Plugin>());
            return plugin;
        }

        /// <summary>The game's part: its sound, its prefab events and the given vanilla clutter.</summary>
        public static string RaiseGameEvents(params ClutterSystem.Clutter[] vanillaClutter) => Capture(() =>
        {
            new GameObject("sfx_arrow_hit").AddComponent<AudioSource>().outputAudioMixerGroup = new AudioMixerGroup { name = "SFX" };
            PrefabManager.OnVanillaPrefabsAvailable?.Invoke();
            PrefabManager.OnPrefabsRegistered?.Invoke();
            ClutterSystem.instance = new ClutterSystem();
            ClutterSystem.instance.m_clutter.AddRange(vanillaClutter);
            ZoneManager.OnVanillaClutterAvailable?.Invoke();
        });

        /// <summary>What the action printed to the console.</summary>
        public static string Capture(Action action)
        {
            var console = Console.Out;
            var writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return writer.ToString();
        }
    }
}
