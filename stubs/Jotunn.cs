// Stand-in for the Jotunn modding library: the logger, the asset and network helpers, the configs
// and entities the plugin builds, and the managers that keep what is registered with them, where
// the host (and the tests) can read it back. The events are raised by the host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Utils;
using Newtonsoft.Json;
using UnityEngine;

namespace Jotunn
{
    public static class Main
    {
        public const string ModGuid = "com.jotunn.jotunn";
    }

    /// <summary>
    /// This stub writes to the console with a level tag, where Jotunn's Logger goes through a
    /// BepInEx log source; the tests look for these tags in the captured output.
    /// </summary>
    public static class Logger
    {
        public static void LogMessage(object data) => Console.WriteLine($"[Message] {data}");

        public static void LogWarning(object data) => Console.WriteLine($"[Warning] {data}");
    }
}

namespace Jotunn.Utils
{
    public enum CompatibilityLevel
    {
        EveryoneMustHaveMod
    }

    public enum VersionStrictness
    {
        Minor
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class NetworkCompatibilityAttribute : Attribute
    {
        public NetworkCompatibilityAttribute(CompatibilityLevel enforceModOnClients, VersionStrictness enforceSameVersion)
        {
            EnforceModOnClients = enforceModOnClients;
            EnforceSameVersion = enforceSameVersion;
        }

        public CompatibilityLevel EnforceModOnClients { get; }
        public VersionStrictness EnforceSameVersion { get; }
    }

    public static class AssetUtils
    {
        /// <summary>
        /// This stub reads the path as given and throws when the file is missing. Jotunn resolves a
        /// relative path against the plugin folder, and for a missing file it logs an error and
        /// returns null.
        /// </summary>
        public static string LoadText(string path) => File.ReadAllText(path);

        /// <summary>Loads the embedded resource whose name ends with <paramref name="resourceName"/>.</summary>
        public static AssetBundle LoadAssetBundleFromResources(string resourceName, Assembly resourceAssembly)
        {
            var resource = resourceAssembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(resourceName))
                ?? throw new FileNotFoundException($"No resource ending with {resourceName} in {resourceAssembly.GetName().Name}");
            using (var stream = resourceAssembly.GetManifestResourceStream(resource))
                return AssetBundle.LoadFromStream(stream);
        }
    }
}

namespace Jotunn.Configs
{
    public class ConfigurationManagerAttributes
    {
        public bool IsAdminOnly { get; set; }
        public int Order { get; set; }
    }

    public class VegetationConfig
    {
        public Heightmap.Biome Biome { get; set; }
        public Heightmap.BiomeArea BiomeArea { get; set; }
        public float Min { get; set; }
        public float Max { get; set; }
        public float ScaleMin { get; set; }
        public float ScaleMax { get; set; }
        public float MinAltitude { get; set; }
        public float MaxAltitude { get; set; }
        public float MaxTilt { get; set; }
        public float MaxTerrainDelta { get; set; }
        public int GroupSizeMin { get; set; }
        public int GroupSizeMax { get; set; }
        public bool BlockCheck { get; set; }
        public bool InForest { get; set; }
        public float ForestThresholdMin { get; set; }
        public float ForestThresholdMax { get; set; }
    }

    public class ClutterConfig
    {
        public bool Enabled { get; set; }
        public Heightmap.Biome Biome { get; set; }
        public bool Instanced { get; set; }
        public int Amount { get; set; }
        public bool OnUncleared { get; set; }
        public bool OnCleared { get; set; }
        public float ScaleMin { get; set; }
        public float ScaleMax { get; set; }
        public float MaxTilt { get; set; }
        public float MinAltitude { get; set; }
        public float MaxAltitude { get; set; }
        public bool TerrainTilt { get; set; }
    }

    public class SmelterConversionConfig
    {
        public string Station { get; set; }
        public string FromItem { get; set; }
        public string ToItem { get; set; }
    }

    public class RequirementConfig
    {
        public string Item { get; set; }
        public int Amount { get; set; }
        public bool Recover { get; set; }
    }

    public class RecipeConfig
    {
        public string Name { get; set; }
        public string Item { get; set; }
        public int Amount { get; set; }
        public string CraftingStation { get; set; }
        public RequirementConfig[] Requirements { get; set; }
    }

    public class PieceConfig
    {
        public string PieceTable { get; set; }
        public string Category { get; set; }
        public RequirementConfig[] Requirements { get; set; }
    }
}

namespace Jotunn.Entities
{
    public class CustomLocalization
    {
        /// <summary>Language, then token, then text.</summary>
        public Dictionary<string, Dictionary<string, string>> Translations { get; } = new Dictionary<string, Dictionary<string, string>>();

        public void AddTranslation(string language, Dictionary<string, string> localization)
        {
            if (!Translations.TryGetValue(language, out var table))
                Translations[language] = table = new Dictionary<string, string>();
            foreach (var pair in localization)
                table[pair.Key] = pair.Value;
        }

        /// <summary>A JSON object of token to text, merged into that language.</summary>
        public void AddJsonFile(string language, string fileContent) =>
            AddTranslation(language, JsonConvert.DeserializeObject<Dictionary<string, string>>(fileContent));
    }

    public class CustomPrefab
    {
        public CustomPrefab(GameObject prefab, bool fixReference)
        {
            Prefab = prefab;
            FixReference = fixReference;
        }

        public GameObject Prefab { get; }
        public bool FixReference { get; }
    }

    public class CustomItem
    {
        public CustomItem(GameObject itemPrefab, bool fixReference)
        {
            ItemPrefab = itemPrefab;
            FixReference = fixReference;
        }

        public GameObject ItemPrefab { get; }
        public bool FixReference { get; }
    }

    public class CustomClutter
    {
        public CustomClutter(GameObject prefab, bool fixReference, ClutterConfig config)
        {
            Prefab = prefab;
            FixReference = fixReference;
            Config = config;
        }

        public GameObject Prefab { get; }
        public bool FixReference { get; }
        public ClutterConfig Config { get; }
    }

    public class CustomVegetation
    {
        public CustomVegetation(GameObject prefab, bool fixReference, VegetationConfig config)
        {
            Prefab = prefab;
            FixReference = fixReference;
            Config = config;
        }

        public GameObject Prefab { get; }
        public bool FixReference { get; }
        public VegetationConfig Config { get; }
    }

    public class CustomItemConversion
    {
        public CustomItemConversion(SmelterConversionConfig config)
        {
            Config = config;
        }

        public SmelterConversionConfig Config { get; }
    }

    public class CustomRecipe
    {
        public CustomRecipe(RecipeConfig config)
        {
            Config = config;
        }

        public RecipeConfig Config { get; }
    }

    public class CustomPiece
    {
        public CustomPiece(GameObject piecePrefab, bool fixReference, PieceConfig config)
        {
            PiecePrefab = piecePrefab ?? throw new ArgumentNullException(nameof(piecePrefab));
            FixReference = fixReference;
            Config = config;
        }

        public GameObject PiecePrefab { get; }
        public bool FixReference { get; }
        public PieceConfig Config { get; }
    }
}

namespace Jotunn.Managers
{
    public class LocalizationManager
    {
        public static LocalizationManager Instance { get; } = new LocalizationManager();
        private readonly CustomLocalization localization = new CustomLocalization();

        /// <summary>The same object on every call.</summary>
        public CustomLocalization GetLocalization() => localization;
    }

    public class PrefabManager
    {
        public static PrefabManager Instance { get; } = new PrefabManager();
        /// <summary>
        /// These actions are plain public fields here, so the host can raise them and set them to
        /// null, while in Jotunn they are events only the library raises. The same holds for
        /// OnVanillaClutterAvailable and OnConfigurationSynchronized.
        /// </summary>
        public static Action OnVanillaPrefabsAvailable;
        public static Action OnPrefabsRegistered;
        public List<CustomPrefab> Prefabs { get; } = new List<CustomPrefab>();

        public void AddPrefab(CustomPrefab customPrefab)
        {
            if (Prefabs.Any(p => p.Prefab.name == customPrefab.Prefab.name))
                Logger.LogWarning($"Prefab {customPrefab.Prefab.name} is already added");
            else
                Prefabs.Add(customPrefab);
        }

        public static class Cache
        {
            /// <summary>
            /// The newest loaded prefab of that name, the game's or a registered one; for a
            /// component type, that component of it. Null when none is found.
            /// </summary>
            public static T GetPrefab<T>(string name) where T : UnityEngine.Object
            {
                var prefab = GameObject.Loaded.LastOrDefault(p => p.name == name);
                return prefab as T ?? prefab?.Components.OfType<T>().FirstOrDefault();
            }
        }
    }

    public class ItemManager
    {
        public static ItemManager Instance { get; } = new ItemManager();
        public List<CustomItem> Items { get; } = new List<CustomItem>();
        public List<CustomItemConversion> ItemConversions { get; } = new List<CustomItemConversion>();
        public List<CustomRecipe> Recipes { get; } = new List<CustomRecipe>();

        public void AddItem(CustomItem customItem)
        {
            if (Items.Any(i => i.ItemPrefab.name == customItem.ItemPrefab.name))
                Logger.LogWarning($"Item {customItem.ItemPrefab.name} is already added");
            else
                Items.Add(customItem);
        }

        public void AddItemConversion(CustomItemConversion customItemConversion) => ItemConversions.Add(customItemConversion);

        public void AddRecipe(CustomRecipe customRecipe) => Recipes.Add(customRecipe);

        /// <summary>A JSON array of recipes with RecipeConfig's property names. A malformed file throws.</summary>
        public void AddRecipesFromJson(string path)
        {
            foreach (var config in JsonConvert.DeserializeObject<List<RecipeConfig>>(AssetUtils.LoadText(path)))
                AddRecipe(new CustomRecipe(config));
        }
    }

    public class ZoneManager
    {
        public static ZoneManager Instance { get; } = new ZoneManager();
        public static Action OnVanillaClutterAvailable;
        public List<CustomClutter> Clutter { get; } = new List<CustomClutter>();
        public List<CustomVegetation> Vegetation { get; } = new List<CustomVegetation>();

        public void AddCustomClutter(CustomClutter customClutter) => Clutter.Add(customClutter);

        public void AddCustomVegetation(CustomVegetation customVegetation) => Vegetation.Add(customVegetation);
    }

    public class PieceManager
    {
        public static PieceManager Instance { get; } = new PieceManager();
        public List<CustomPiece> Pieces { get; } = new List<CustomPiece>();

        public void AddPiece(CustomPiece customPiece)
        {
            if (Pieces.Any(p => p.PiecePrefab.name == customPiece.PiecePrefab.name))
                Logger.LogWarning($"Piece {customPiece.PiecePrefab.name} is already added");
            else
                Pieces.Add(customPiece);
        }
    }

    public class ConfigurationSynchronizationEventArgs : EventArgs
    {
        public bool InitialSynchronization { get; set; }
    }

    public static class SynchronizationManager
    {
        public static EventHandler<ConfigurationSynchronizationEventArgs> OnConfigurationSynchronized;
    }
}
