// The start: plays the BepInEx loader and the game around the plugin, then prints what the plugin
// registered. Usage: dotnet run --project example -- DIR (the cfg and JSON files go under DIR/BepInEx/config).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using Jotunn.Managers;
using UnityEngine;
using UnityEngine.Audio;

Paths.ConfigPath = Path.Combine(Path.GetFullPath(args.Length > 0 ? args[0] : "."), "BepInEx", "config");

// The loader: each [BepInPlugin] type of the plugin's DLL on a new GameObject, which runs its Awake.
var plugin = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, "BiomeFlora.dll"));
foreach (var type in plugin.GetTypes().Where(t => t.GetCustomAttribute<BepInPlugin>() != null))
    new GameObject(type.Name).AddComponent(type);

// The game: its own sound on the SFX mixer group, its prefab and clutter events, the first config sync.
new GameObject("sfx_arrow_hit").AddComponent<AudioSource>().outputAudioMixerGroup = new AudioMixerGroup { name = "SFX" };
PrefabManager.OnVanillaPrefabsAvailable?.Invoke();
PrefabManager.OnPrefabsRegistered?.Invoke();
ClutterSystem.instance = new ClutterSystem();
foreach (var name in new[] { "instanced_meadows_grass", "instanced_forest_groundcover", "instanced_heathgrass" })
    ClutterSystem.instance.m_clutter.Add(new ClutterSystem.Clutter { m_prefab = new GameObject(name) });
ZoneManager.OnVanillaClutterAvailable?.Invoke();
SynchronizationManager.OnConfigurationSynchronized?.Invoke(null, new ConfigurationSynchronizationEventArgs { InitialSynchronization = true });

var clutter = ClutterSystem.instance.m_clutter;
Console.WriteLine($"Translations: {LocalizationManager.Instance.GetLocalization().Translations.Values.Sum(t => t.Count)}");
Console.WriteLine($"Prefabs: {PrefabManager.Instance.Prefabs.Count}");
Console.WriteLine($"Items: {ItemManager.Instance.Items.Count}");
Console.WriteLine($"Conversions: {ItemManager.Instance.ItemConversions.Count}");
Console.WriteLine($"Recipes: {ItemManager.Instance.Recipes.Count}");
Console.WriteLine($"Pieces: {PieceManager.Instance.Pieces.Count}");
Console.WriteLine($"Clutter: {ZoneManager.Instance.Clutter.Count}");
Console.WriteLine($"Vegetation: {ZoneManager.Instance.Vegetation.Count}");
Console.WriteLine($"Vanilla clutter enabled: {clutter.Count(c => c.m_enabled)} of {clutter.Count}");
Console.WriteLine($"SFX_Crystal_Hit_BF mixer group: {PrefabManager.Cache.GetPrefab<AudioSource>("SFX_Crystal_Hit_BF")?.outputAudioMixerGroup?.name ?? "none"}");
