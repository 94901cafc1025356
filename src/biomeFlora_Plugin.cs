/*
 * Registers custom world content with the game through Jotunn when the plugin wakes. It binds
 * admin-only settings, adds English text and JSON translations, and loads one embedded asset
 * bundle. From that bundle it registers plain prefabs, items, clutter, vegetation, smelting
 * conversions, alloy recipes and cultivator pieces. Awake runs every step in a fixed order, and
 * most content groups are gated by their own setting. Each step catches and logs its own
 * exceptions, so a failure in one group does not stop the next. The string arrays name bundle
 * assets, and each registration method pairs one array with one of the static placement configs;
 * two event handlers run once later and then unsubscribe themselves.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using BepInEx;
using BepInEx.Configuration;
using Jotunn.Utils;
using Jotunn.Entities;
using Jotunn.Configs;
using Jotunn.Managers;
using UnityEngine;
using Debug = UnityEngine.Debug;
using Logger = Jotunn.Logger;

namespace Biome_Flora
{
    /// <summary>
    /// BepInEx loads the class from these attributes and requires Jotunn to be present.
    /// NetworkCompatibility makes Jotunn check that every peer in a session runs this plugin with a
    /// matching version down to the minor number, so server and clients agree on the content
    /// registered below.
    /// </summary>
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    [BepInDependency(Jotunn.Main.ModGuid)]
    [BepInIncompatibility("Azumatt.AzuDevMod")]
    [BepInDependency("Azumatt.AzuDevMod", BepInDependency.DependencyFlags.SoftDependency)]
    [NetworkCompatibility(CompatibilityLevel.EveryoneMustHaveMod, VersionStrictness.Minor)]
    internal class biomeFlora_Plugin : BaseUnityPlugin
    {
        /// <summary>
        /// Identifier that BepInEx and Jotunn use to tell this plugin apart from others; changing
        /// it makes every peer and every saved setting treat it as a different mod.
        /// </summary>
        public const string PluginGUID = "cynerel.BiomeFlora";
        public const string PluginName = "Biome Flora";
        public const string PluginVersion = "1.0.10";
        /// <summary>
        /// Bundle loaded once by LoadBundle and read by every Add method through LoadAsset; while
        /// it is null each of those methods throws on its first lookup, and its own catch logs the
        /// exception.
        /// </summary>
        public AssetBundle floraAssets;
        
        /// <summary>
        /// Localization object filled by AddLocalization with the hard-coded English table and by
        /// AddTranslationsFromJson with file contents; both methods fetch it again from
        /// LocalizationManager before use.
        /// </summary>
        public CustomLocalization LocalFlora;
        
        // config
        // admin tab
        public ConfigEntry<bool> ModEnable;
        
        //Master Tabs
        public ConfigEntry<bool> ClutterEnabled;
        /// <summary>
        /// Master switches read only once, in Awake, so changing one at runtime has no effect until
        /// the next start. FlowersEnabled gates both pickable lists, which include vegetables and
        /// crystals as well as flowers.
        /// </summary>
        public ConfigEntry<bool> FlowersEnabled;
        public ConfigEntry<bool> OresEnabled;
        public ConfigEntry<bool> TreesEnabled;
        public ConfigEntry<bool> RocksEnabled;
        public ConfigEntry<bool> BushesEnabled;
        public ConfigEntry<bool> HostilePlantsEnabled;
        
        /// <summary>
        /// ConversionsEnabled gates the smelter and blast furnace conversions, AlloysEnabled the
        /// forge recipes and VegetablesEnabled the cultivator pieces; the alloys consume bars that
        /// the conversions produce, but neither switch checks the other.
        /// </summary>
        public ConfigEntry<bool> ConversionsEnabled;
        public ConfigEntry<bool> AlloysEnabled;
        public ConfigEntry<bool> VegetablesEnabled;
        /// <summary>
        /// True means the hard-coded English table is skipped and only the JSON translation files
        /// are loaded; the setting is stored under the key named Disable.
        /// </summary>
        public ConfigEntry<bool> UseEnglishJson;
        
        //Logging
        public ConfigEntry<bool> LoggingEnable;
        
        //testing
        public ConfigEntry<bool> VanillaClutterChange;

        /// <summary>
        /// Binds every setting into the plugin's BepInEx config file and hooks a log message onto
        /// Jotunn's config sync event. It must run before anything reads a ConfigEntry field; Awake
        /// calls it first for that reason. If a Bind throws, the entries after it stay null, and
        /// the next access to one of them throws in the caller.
        /// </summary>
        public void CreateConfigurationValues()
        {
            try
            {
                // Makes BepInEx write the config file each time a value is set, so values that
                // reach this client through server sync or an in-game edit are saved to disk
                // straight away.
                Config.SaveOnConfigSet = true;
                // Each entry is marked IsAdminOnly, so Jotunn synchronizes it from the server and
                // locks it for non-admin players. Order sets the position in a configuration
                // manager list; the values fall by five from 100 down to 35 so the sections appear
                // in the order they are bound here.
                ModEnable = Config.Bind("0 Biome Flora", "Enable", true,
                    new ConfigDescription("Admin only, Enable or disable this mod. All prefabs have a default Biome of None.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 100}));
                // Section names begin with a number so that the alphabetical sort of sections in
                // the file and in a manager matches this list; "91 Vegetables" sorts after "9
                // Alloys" because the first character ties and the shorter name comes first.
                ClutterEnabled = Config.Bind("1 Clutter", "Enable", true,
                    new ConfigDescription("Enable or disable Clutter.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 95 }));
                FlowersEnabled = Config.Bind("2 Pickables", "Enable", true,
                    new ConfigDescription("Enable or disable Vegetable, Crystal and Flower Pickables.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 90 }));
                OresEnabled = Config.Bind("3 Ores and Crystals", "Enable", true,
                    new ConfigDescription("Enable or disable Meteor Ores and giant Crystals.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 85 }));
                TreesEnabled = Config.Bind("4 Trees", "Enable", true,
                    new ConfigDescription("Enable or disable Trees.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 80 }));
                RocksEnabled = Config.Bind("5 Rocks", "Enable", true,
                    new ConfigDescription("Enable or disable Rocks.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 75 }));
                BushesEnabled = Config.Bind("6 Bushes", "Enable", true,
                    new ConfigDescription("Enable or disable Bushes.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 70 }));
                HostilePlantsEnabled = Config.Bind("7 Hostile Plants", "Enable", true,
                    new ConfigDescription("Enable or disable Hostile Plants.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 65 }));
                    
                    
                ConversionsEnabled = Config.Bind("8 Conversions", "Enable", true,
                    new ConfigDescription("Enable or disable conversions for the ores into metals at the Smelter or Blast Furnace.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 60 }));
                AlloysEnabled = Config.Bind("9 Alloys", "Enable", true,
                    new ConfigDescription("Enable or disable Alloy recipes.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 55 }));
                VegetablesEnabled = Config.Bind("91 Vegetables", "Enable", true,
                    new ConfigDescription("Enable or disable Cultivated Vegetables.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 50 }));
                // Default false keeps the hard-coded English table; setting it to true makes Awake
                // skip AddLocalization, so every display name must then come from the JSON files.
                UseEnglishJson = Config.Bind("98 English Translation", "Disable", false,
                    new ConfigDescription("Disable hardcoded English translation and load from the json file instead.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 45 }));
                // Gates the per-asset success messages and most failure messages in the
                // registration loops; the warnings logged by catch blocks are written whether or
                // not this is on.
                LoggingEnable = Config.Bind("99 Logging", "Enable", false,
                    new ConfigDescription("Enables logging.", null,
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 40 }));
                // Read only by DisableOrEnableAllVanillaClutter, which runs once per start, so a
                // changed value takes effect after a restart, as the description says.
                VanillaClutterChange = Config.Bind("99.1 Testing - Clutter", "Enable", false,
                    new ConfigDescription("Enables or Disable's all registered clutter not added by this mod at time of load. Does not effect mods registering prefabs after this mod. Set to true to disable clutter and false to re-enable it. Requires reboot.", null, 
                    new ConfigurationManagerAttributes { IsAdminOnly = true, Order = 35 }));
                

                // Added here to get some early logging
                SynchronizationManager.OnConfigurationSynchronized += (obj, attr) =>
                {
                    // InitialSynchronization tells the first sync after joining from later pushes
                    // of changed values, so the log shows whether settings came in at connect time
                    // or changed during play.
                    if (attr.InitialSynchronization)
                    {
                        Jotunn.Logger.LogMessage("Initial Config sync event received for Biome Flora");
                    }
                    else
                    {
                        Jotunn.Logger.LogMessage("Config sync event received for Biome Flora");
                    }
                };
            }
            catch (Exception e)
            {
                // An exception here leaves any later ConfigEntry fields unassigned; Awake's own
                // catch logs what fails afterwards.
                Logger.LogWarning($"Exception caught while adding configuration values: {e}");
            }
        }

        /// <summary>
        /// Unity entry point that performs all registration in one pass. The order matters:
        /// settings first because every later step reads them, translations before content, and the
        /// bundle before anything that calls floraAssets.LoadAsset. Prefabs, items and JSON recipes
        /// are always registered while the mod is enabled; the other groups depend on their
        /// switches. The two event subscriptions at the end defer work to moments Jotunn signals
        /// later.
        /// </summary>
        private void Awake()
        {
            try
            {
                // Must come first: ModEnable and every switch below are null until this method
                // binds them.
                CreateConfigurationValues();
                // With the mod disabled nothing is registered and no event is hooked, so no custom
                // prefab, item or recipe exists in that session.
                if (ModEnable.Value)
                {
                    // The hard-coded table is added only while the Disable setting is false; the
                    // JSON files below load in both cases.
                    if (!UseEnglishJson.Value)
                    {
                        AddLocalization();
                    }
                    // Runs whether or not the English table was added, so JSON files can supply
                    // other languages alongside it or, with the table skipped, English as well.
                    AddTranslationsFromJson();
                    // Every method after this line reads from floraAssets, so the bundle has to be
                    // loaded before them.
                    LoadBundle();
                    // The sound prefabs are registered once, here; FixSFX gives them the game's
                    // mixer group once the prefabs are registered.
                    AddSFX();
                    // Plain prefabs and items are registered before the vegetation, clutter and
                    // pieces that depend on them.
                    AddPrefabs();
                    AddItems();
                    AddRecipesFromJson();

                    // The four clutter groups differ only in the name array and the ClutterConfig
                    // they use; sea grass is added last and gets its own underwater altitude
                    // range.
                    if (ClutterEnabled.Value)
                    {
                        AddClutterGrassSingleNoBiome();
                        AddClutterGrassDetailedNoBiome();
                        AddClutterGrassCrossNoBiome();
                        AddClutterSeaGrassNoBiome();
                    }

                    // Rock shapes are registered from largest spawn count to smallest apart from
                    // corals, which reuse this switch but are placed only below sea level by
                    // coralRockConfig.
                    if (RocksEnabled.Value)
                    {
                        AddRocksBlockNoBiome();
                        AddRocksFinNoBiome();
                        AddRocksPlateNoBiome();
                        AddRocksNoBiome();
                        AddRocksSedimentNoBiome();
                        AddRocksSpireNoBiome();
                        AddCoralsNoBiome();
                    }

                    // Trees are registered by growth stage, each stage with fewer placement
                    // attempts per zone than the one before, from 100 for small trees down to 10
                    // for ancient ones; the giant mushrooms share the switch but use their own
                    // grouped config.
                    if (TreesEnabled.Value)
                    {
                        AddTreesSmallNoBiome();
                        AddTreesYoungNoBiome();
                        AddTreesNoBiome();
                        AddTreesMatureNoBiome();
                        AddTreesOldNoBiome();
                        AddTreesAgedNoBiome();
                        AddTreesAcientNoBiome();
                        AddGiantMushroomsNoBiome();
                    }

                    // Deposits come in tiny, small and normal sizes, with 20, 15 and 10 attempts
                    // per zone, followed by the large crystals.
                    if (OresEnabled.Value)
                    {
                        AddDepositsTinyNoBiome();
                        AddDepositsSmallNoBiome();
                        AddDepositsNoBiome();
                        AddCrystalsNoBiome();
                    }

                    // Small pickables use larger groups and more attempts than normal pickables,
                    // so the small flower variants appear more often than the full-size ones.
                    if (FlowersEnabled.Value)
                    {
                        AddSmallPickablesNoBiome();
                        AddPickablesNoBiome();
                    }

                    // Glowing mushrooms share the bush switch but use a forest-only config, while
                    // bushes use one that excludes forest placement.
                    if (BushesEnabled.Value)
                    {
                        AddBushesNoBiome();
                        AddGlowingMushroomsNoBiome();
                    }

                    if (HostilePlantsEnabled.Value)
                    {
                        AddHostilePlantsNoBiome();
                    }
                    
                    // The conversions turn the ores from the deposit prefabs into bars; they are
                    // registered even when OresEnabled is false, so ore obtained another way can
                    // still be smelted.
                    if (ConversionsEnabled.Value)
                    {
                        UpdateSmelter();
                        UpdateBlastFurnace();
                    }
                    
                    // The alloy recipes consume bars made by the conversions and crystals; they
                    // are registered independently of ConversionsEnabled.
                    if (AlloysEnabled.Value)
                    {
                        AddAlloyRecipes();
                    }
                        
                    // Adds cultivator pieces that plant the seed items registered by AddItems.
                    if (VegetablesEnabled.Value)
                    {
                        AddVegetableSaplings();
                    }
                    
                    
                    // Jotunn raises this event once the game's clutter list exists; the handler
                    // removes itself after its first run.
                    ZoneManager.OnVanillaClutterAvailable += DisableOrEnableAllVanillaClutter;

                    // The sound prefabs were registered above, but the vanilla audio source they
                    // copy from is only available after Jotunn signals that prefabs are
                    // registered, so the mixer fix waits for this event.
                    PrefabManager.OnPrefabsRegistered += FixSFX;
                }
            }
            catch (Exception e)
            {
                // Reached only when something outside the per-step catches throws, such as reading
                // a null setting; every step after that point is then skipped.
                Logger.LogWarning($"Exception caught while initalizing plugin: {e}");
            }
        }
        
        /// <summary>
        /// Adds one English dictionary that maps the tokens used by the bundle's items and prefabs
        /// to display text. The keys carry a _bf suffix, keeping them apart from vanilla tokens.
        /// Awake skips this method when the Disable setting is true, leaving English to the JSON
        /// files.
        /// </summary>
        public void AddLocalization()
        {
            try
            {
                LocalFlora = LocalizationManager.Instance.GetLocalization();
                // The first argument is the language name Jotunn files these strings under; each
                // key is a token without its dollar sign, the same form the $item_..._bf recipe
                // names below use.
                LocalFlora.AddTranslation("English", new Dictionary<string, string>
                {
                    { "prop_glowingmushroom_bf", "Glowing Mushroom" },
                    { "prop_tangledribwort_bf", "Tangled Ribwort" },
                    { "prop_whompinglotus_bf", "Whomping Lotus" },
                    { "prop_grimpoke_bf", "Grim Poke" },
                    { "prop_devilsduscle_bf", "Devil's Duscle" },
                    { "prop_mercysmoss_bf", "Mercy's Moss" },
                    { "prop_tauntingpoppy_bf", "Taunting Poppy" },
                    { "prop_gravegilliflower_bf", "Grave Gilliflower" },
                    { "prop_dwarfwildrose_bf", "Dwarf Wild Rose" },
                    { "prop_twistedcollard_bf", "Twisted Collard" },
                    { "item_rubber_bf", "Goo" },
                    { "item_rubber_desc_bf", "Sticky white goo from a jungle plant" },
                    { "item_plantfibers_bf", "Plant Fibers" },
                    { "item_plantfibers_desc_bf", "Tough fibers from a desert plant" },
                    { "item_cactusneedle_bf", "Cactus Needle" },
                    { "item_cactusneedle_desc_bf", "A small sharp needle from a cactus" },
                    { "prop_desertthistle_bf", "Desert Thistle" },
                    { "prop_vaisy_bf", "Vaisy" },
                    { "prop_shosie_bf", "Shosie" },
                    { "prop_phriscus_bf", "Phriscus" },
                    { "prop_ekage_bf", "Ekage" },
                    { "prop_astrubrac_bf", "Astrubrac" },
                    { "prop_deadplant_bf", "Dead Plant" },
                    { "prop_aloe_bf", "Aloe" },
                    { "prop_yucca_bf", "Yucca" },
                    { "prop_cactus_bf", "Cactus" },
                    { "prop_crystal_bf", "Mysterious Crystal" },
                    { "item_mushroomfragment_bf", "Mushroom Fragment" },
                    { "item_mushroomfragment_desc_bf", "Fragment of mushroom flesh" },
                    { "item_mushroomflesh_bf", "Mushroom Flesh" },
                    { "item_mushroomflesh_desc_bf", "Flesh from a giant mushroom" },
                    { "item_seamineral_bf", "Mysterious Mineral" },
                    { "item_seamineral_desc_bf", "A mysterious mineral" },
                    { "item_seapearl_bf", "Giant Pearl" },
                    { "item_seapearl_desc_bf", "A large gemstone" },
                    { "item_pickaxe_bloodmetal_bf", "Bloodmetal Pickaxe" },
                    { "item_pickaxe_bloodmetal_desc_bf", "Mistlands tier pickaxe" },
                    { "item_pickaxe_netherite_bf", "Netherite Pickaxe" },
                    { "item_pickaxe_netherite_desc_bf", "Ash Lands tier pickaxe" },
                    { "item_pickaxe_vibranium_bf", "Vibranium Pickaxe" },
                    { "item_pickaxe_vibranium_desc_bf", "Deep North tier pickaxe" },
                    { "prop_gianttubemushroom_bf", "Giant Tube Mushroom" },
                    { "prop_giantmushroom_bf", "Giant Mushroom" },
                    { "prop_mushroomstump_bf", "Mushroom Stump" },
                    { "prop_bush_bf", "Bush" },
                    { "prop_deadbush_bf", "Dead Bush" },
                    { "prop_smallpine_bf", "Dwarf Pine" },
                    { "plant_sapling_beetroot_bf", "Wild Beet" },
                    { "plant_sapling_beetroot_desc_bf", "Can be found in Black Forest" },
                    { "item_beetroot_bf", "Beet" },
                    { "item_beetroot_desc_bf", "Root Vegetable" },
                    { "item_beetrootseeds_bf", "Beet Seeds" },
                    { "item_beetrootseeds_desc_bf", "A seed for planting" },
                    { "plant_sapling_cabbage_bf", "Cabbage" },
                    { "plant_sapling_cabbage_desc_bf", "Can be found in Mistlands" },
                    { "item_cabbage_bf", "Cabbage" },
                    { "item_cabbage_desc_bf", "A Vegetable" },
                    { "item_cabbageseeds_bf", "Cabbage Seeds" },
                    { "item_cabbageseeds_desc_bf", "A seed for planting" },
                    { "plant_sapling_corn_bf", "Wild Corn" },
                    { "plant_sapling_corn_desc_bf", "Can be found in Plains" },
                    { "item_corn_bf", "Corn" },
                    { "item_corn_desc_bf", "A Vegetable" },
                    { "item_cornseeds_bf", "Corn Seeds" },
                    { "item_cornseeds_desc_bf", "A seed for planting" },
                    { "plant_sapling_cucumber_bf", "Wild Cucumber" },
                    { "plant_sapling_cucumber_desc_bf", "Can be found in Meadows" },
                    { "item_cucumber_bf", "Cucumber" },
                    { "item_cucumber_desc_bf", "A Vegetable" },
                    { "item_cucumberseeds_bf", "Cucumber Seeds" },
                    { "item_cucumberseeds_desc_bf", "A seed for planting" },
                    { "plant_sapling_garlic_bf", "Wild Garlic" },
                    { "plant_sapling_garlic_desc_bf", "Can be found in Black Forest" },
                    { "item_garlic_bf", "Garlic" },
                    { "item_garlic_desc_bf", "A Herb" },
                    { "item_garlicseeds_bf", "Garlic Seeds" },
                    { "item_garlicseeds_desc_bf", "A seed for planting" },
                    { "plant_sapling_potato_bf", "Wild Potato" },
                    { "plant_sapling_potato_desc_bf", "Can be found in Meadows" },
                    { "item_potato_bf", "Potato" },
                    { "item_potato_desc_bf", "Root Vegetable" },
                    { "item_potatoseeds_bf", "Potato Seeds" },
                    { "item_potatoseeds_desc_bf", "A seed for planting" },
                    { "plant_sapling_pumpkin_bf", "Wild Pumpkin" },
                    { "plant_sapling_pumpkin_desc_bf", "Can be found in Swamp" },
                    { "item_pumpkin_bf", "Pumpkin" },
                    { "item_pumpkin_desc_bf", "A Vegetable" },
                    { "item_pumpkinseeds_bf", "Pumpkin Seeds" },
                    { "item_pumpkinseeds_desc_bf", "A seed for planting" },
                    { "plant_sapling_radish_bf", "Wild Radish" },
                    { "plant_sapling_radish_desc_bf", "Can be found in Swamp" },
                    { "item_radish_bf", "Radish" },
                    { "item_radish_desc_bf", "Root Vegetable" },
                    { "item_radishseeds_bf", "Radish Seeds" },
                    { "item_radishseeds_desc_bf", "A seed for planting" },
                    { "plant_sapling_sunflower_bf", "Wild Sunflower" },
                    { "plant_sapling_sunflower_desc_bf", "Can be found in Plains" },
                    { "item_sunflower_bf", "Sunflower" },
                    { "item_sunflower_desc_bf", "A Flower" },
                    { "item_sunflowerseeds_bf", "Sunflower Seeds" },
                    { "item_sunflowerseeds_desc_bf", "A seed for planting" },
                    { "plant_sapling_tomato_bf", "Wild Tomato" },
                    { "plant_sapling_tomato_desc_bf", "Can be found in Meadows" },
                    { "item_tomato_bf", "Tomato" },
                    { "item_tomato_desc_bf", "A  Vegetable" },
                    { "item_tomatoseeds_bf", "Tomato Seeds" },
                    { "item_tomatoseeds_desc_bf", "A seed for planting" },
                    { "plant_sapling_watermelon_bf", "Wild Watermelon" },
                    { "plant_sapling_watermelon_desc_bf", "Can be found in Mistlands" },
                    { "item_watermelon_bf", "Watermelon" },
                    { "item_watermelon_desc_bf", "A Fruit" },
                    { "item_watermelonseeds_bf", "Watermelon Seeds" },
                    { "item_watermelonseeds_desc_bf", "A seed for planting" },
                    { "plant_sapling_wheat_bf", "Wild Wheat" },
                    { "plant_sapling_wheat_desc_bf", "Can be found in Plains" },
                    {"item_wheat_bf", "Wheat" },
                    {"item_wheat_desc_bf", "Root Vegetable" },
                    {"item_wheatseeds_bf", "Wheat Seeds" },
                    {"item_wheatseeds_desc_bf", "A seed for planting" },
                    { "prop_blackcherrybush_bf", "Black Cherry Bush" },
                    { "prop_maplebush_bf", "Maple Sapling" },
                    { "prop_willowbush_bf", "Grey Willow Bush" },
                    { "prop_nettles_bf", "Nettles" },
                    { "prop_wildrose_bf", "Wild Rose" },
                    { "prop_bloodiron_deposit_bf", "Bloodiron" },
                    { "prop_coal_deposit_bf", "Coal" },
                    { "prop_gold_deposit_bf", "Gold" },
                    { "prop_mooniron_deposit_bf", "Mooniron" },
                    { "prop_quciksilver_deposit_bf", "Mithril" },
                    { "prop_zinc_deposit_bf", "Zinc" },
                    { "prop_orichalcum_deposit_bf", "Orichalcum" },
                    { "prop_vibranium_deposit_bf", "Vibranium" },
                    { "prop_deserttree_bf", "Palo Verde" },
                    { "prop_eastern_bf", "Eastern Pine" },
                    { "prop_palm_bf", "Palm Tree" },
                    { "prop_ponderossa_bf", "Ponderossa Pine" },
                    { "prop_willow_bf", "Willow" },
                    { "prop_cherry_bf", "Cherry" },
                    { "prop_crimean_bf", "Crimean Pine" },
                    { "prop_linden_bf", "Linden" },
                    { "prop_redwood_bf", "Redwood" },
                    { "prop_sakura_bf", "Sakura" },
                    { "prop_stankevich_bf", "Stankevich Pine" },
                    { "prop_aspen_bf", "Aspen" },
                    { "prop_maple_bf", "Maple" },
                    { "prop_poplar_bf", "Poplar" },
                    { "prop_blackjackoak_bf", "Blackjack Oak" },
                    { "prop_redoak_bf", "Northern Red Oak" },
                    { "item_sand_stone_bf", "Sandstone" },
                    { "item_sand_stone_desc_bf", "A yellow coloured stone" },
                    { "item_volcanic_stone_bf", "Volcanic Stone" },
                    { "item_volcanic_stone_desc_bf", "A hot, dark stone" },
                    { "item_igneous_stone_bf", "Igneous Stone" },
                    { "item_igneous_stone_desc_bf", "A dark coloured stone" },
                    { "item_basalt_stone_bf", "Basalt" },
                    { "item_basalt_stone_desc_bf", "A grey coloured stone" },
                    { "item_bloodsteelbar_bf", "Bloodiron Ingot" },
                    { "item_bloodsteelbar_desc_bf", "A red coloured metal ingot" },
                    { "item_goldbar_bf", "Gold Ingot" },
                    { "item_goldbar_desc_bf", "A yellow coloured metal ingot" },
                    { "item_moonironbar_bf", "Mooniron Ingot" },
                    { "item_moonironbar_desc_bf", "A blue coloured metal ingot" },
                    { "item_quicksilverbar_bf", "Quicksilver Ingot" },
                    { "item_quicksilverbar_desc_bf", "A shiny silver coloured metal ingot" },
                    { "item_zincbar_bf", "Zinc Ingot" },
                    { "item_zincbar_desc_bf", "A dull silver coloured metal ingot" },
                    { "item_orichalcumbar_bf", "Orichalcum Ingot" },
                    { "item_orichalcumbar_desc_bf", "A green coloured metal ingot" },
                    { "item_vibraniumbar_bf", "Vibranium Ingot" },
                    { "item_vibraniumbar_desc_bf", "A teal coloured metal ingot" },
                    { "item_brightsteelbar_bf", "Brightsteel Ingot" },
                    { "item_brightsteelbar_desc_bf", "A yellow alloy ingot" },
                    { "item_celestialbronzebar_bf", "Celestial Bronze Ingot" },
                    { "item_celestialbronzebar_desc_bf", "A orange alloy ingot" },
                    { "item_netheritebar_bf", "Netherite Ingot" },
                    { "item_netheritebar_desc_bf", "A purple alloy ingot" },
                    { "item_mithrilbar_bf", "Mithril Ingot" },
                    { "item_mithrilbar_desc_bf", "A purple alloy ingot" },
                    { "item_brass_bf", "Brass Ingot" },
                    { "item_brass_desc_bf", "A dark orange ingot" },
                    { "item_crystalblue_bf", "Blue Crystal" },
                    { "item_crystalblue_desc_bf", "A valuable crystal" },
                    { "item_crystalred_bf", "Red Crystal" },
                    { "item_crystalred_desc_bf", "A valuable crystal" },
                    { "item_crystalorange_bf", "Orange Crystal" },
                    { "item_crystalorange_desc_bf", "A valuable crystal" },
                    { "item_crystalteal_bf", "Teal Crystal" },
                    { "item_crystalteal_desc_bf", "A valuable crystal" },
                    { "item_crystalpurple_bf", "Purple Crystal" },
                    { "item_crystalpurple_desc_bf", "A valuable crystal" },
                    { "item_crystalgreen_bf", "Green Crystal" },
                    { "item_crystalgreen_desc_bf", "A valuable crystal" },
                    { "item_bouncingbet_bf", "Soapwort" },
                    { "item_bouncingbet_desc_bf", "A pretty flower" },
                    { "item_knapweed_bf", "Knapweed" },
                    { "item_knapweed_desc_bf", "A pretty flower" },
                    { "item_chamomile_bf", "Chamomile" },
                    { "item_chamomile_desc_bf", "A pretty flower" },
                    { "item_chickory_bf", "Common Chickory" },
                    { "item_chickory_desc_bf", "A pretty flower" },
                    { "item_cornflower_bf", "Common Cornflower" },
                    { "item_cornflower_desc_bf", "A pretty flower" },
                    { "item_goldenrod_bf", "Goldenrod" },
                    { "item_goldenrod_desc_bf", "A pretty flower" },
                    { "item_poppy_bf", "Poppy" },
                    { "item_poppy_desc_bf", "A pretty flower" },
                    { "item_saintjohn_bf", "Saint John Wort" },
                    { "item_saintjohn_desc_bf", "A pretty flower" },
                    { "item_sunroot_bf", "Sunroot" },
                    { "item_sunroot_desc_bf", "A pretty flower" },
                    { "item_bloodironore_bf", "Bloodiron Ore" },
                    { "item_bloodironore_desc_bf", "A red coloured ore" },
                    { "item_goldore_bf", "Gold Ore" },
                    { "item_goldore_desc_bf", "A yellow coloured ore" },
                    { "item_moonironore_bf", "Moon Iron Ore" },
                    { "item_moonironore_desc_bf", "A blue coloured ore" },
                    { "item_quicksilverore_bf", "Mithril Ore" },
                    { "item_quicksilverore_desc_bf", "A shiny silver coloured ore" },
                    { "item_zincore_bf", "Zinc Ore" },
                    { "item_zincore_desc_bf", "A dull silver coloured ore" },
                    { "item_orichalcumore_bf", "Orichalcum Ore" },
                    { "item_orichalcumore_desc_bf", "A green coloured ore" },
                    { "item_vibraniumore_bf", "Vibranium Ore" },
                    { "item_vibraniumore_desc_bf", "A teal coloured ore" },
                    { "item_brightsteel_bf", "Brightsteel" },
                    { "item_wood_desert_bf", "Palo Verde Wood" },
                    { "item_wood_desert_desc_bf", "Wood from a Palo Verde" },
                    { "item_wood_blackjack_bf", "Blackjack Wood" },
                    { "item_wood_blackjack_desc_bf", "Wood from a Blackjack Oak" },
                    { "item_wood_palm_bf", "Palm Wood" },
                    { "item_wood_palm_desc_bf", "Wood from a Palm Tree" },
                    { "item_wood_eastern_bf", "Eastern Pine" },
                    { "item_wood_eastern_desc_bf", "Wood from a Eastern Pine" },
                    { "item_wood_ponderossa_bf", "Ponderossa Pine" },
                    { "item_wood_ponderossa_desc_bf", "Wood from a Ponderossa Pine" },
                    { "item_wood_willow_bf", "Willow Wood" },
                    { "item_wood_willow_desc_bf", "Wood from a Willow Tree" },
                    { "item_wood_cherry_bf", "Cherry Wood" },
                    { "item_wood_cherry_desc_bf", "Wood from a Cherry Tree" },
                    { "item_wood_crimean_bf", "Crimean Pine" },
                    { "item_wood_crimean_desc_bf", "Wood from a Crimean Pine" },
                    { "item_wood_linden_bf", "Linden Wood" },
                    { "item_wood_linden_desc_bf", "Wood from a Linden Tree" },
                    { "item_wood_redwood_bf", "Redwood" },
                    { "item_wood_redwood_desc_bf", "Wood from a Redwood" },
                    { "item_wood_sakura_bf", "Sakura Wood" },
                    { "item_wood_sakura_desc_bf", "Wood from a Sakura Tree" },
                    { "item_wood_stankevich_bf", "Stankevich Pine" },
                    { "item_wood_stankevich_desc_bf", "Wood from a Stankevich Pine" },
                    { "item_wood_aspen_bf", "Aspen Wood" },
                    { "item_wood_aspen_desc_bf", "Wood from a Aspen Tree" },
                    { "item_wood_maple_bf", "Maple Wood" },
                    { "item_wood_maple_desc_bf", "Wood from a Maple Tree" },
                    { "item_wood_poplar_bf", "Poplar Wood" },
                    { "item_wood_poplar_desc_bf", "Wood from a Poplar Tree" },
                });
            }
            catch (Exception e)
            {
                // A failure here, such as a duplicate key in the dictionary initializer, loses the
                // whole English table but not the later steps.
                Logger.LogWarning($"Exception caught while adding Localication: {e}");
            }
        }

        /// <summary>
        /// Loads every JSON file found under the plugin's Translations folder in the BepInEx config
        /// directory, subfolders included. Each file name without its extension is passed as the
        /// language, so a file named English.json adds English strings and one named German.json
        /// adds German ones. A missing folder makes Directory.GetFiles throw, which the catch logs,
        /// and no file is loaded.
        /// </summary>
        public void AddTranslationsFromJson()
        {
            try
            {
                LocalFlora = LocalizationManager.Instance.GetLocalization();
                // Paths.ConfigPath is the BepInEx config directory, so the translations live next
                // to the config file rather than inside the plugin folder.
                var P = Path.Combine(Paths.ConfigPath, "Calrolor/BiomeFlora/Translations");
                // AllDirectories lets translations be grouped in subfolders; only the file name,
                // not the folder, decides the language.
                var files = Directory.GetFiles(P, "*.json", SearchOption.AllDirectories);
                foreach (var file in files)
                {
                    // AssetUtils.LoadText reads the file's text, and AddJsonFile parses it as
                    // token and text pairs for the named language.
                    LocalFlora.AddJsonFile(Path.GetFileNameWithoutExtension(file),
                        AssetUtils.LoadText(file));
                    if(LoggingEnable.Value)
                        Logger.LogMessage($"Added Translation from: {file}");
                }
            }
            catch (Exception e)
            {
                // One unreadable file ends the loop, so files after it in the enumeration are not
                // loaded.
                Logger.LogWarning($"Exception caught while adding translations from json files: {e}");
            }
        }
        
        /// <summary>
        /// Loads the bundle embedded in this assembly as a resource named biomeflora. On failure
        /// floraAssets stays null, and every later LoadAsset call throws and is logged by its own
        /// method.
        /// </summary>
        public void LoadBundle()
        {
            try
            {
                floraAssets = AssetUtils.LoadAssetBundleFromResources("biomeflora", Assembly.GetExecutingAssembly());
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while loading Bundle: {e}");
            }
        }
        
        /// <summary>
        /// Registers the sound effect prefabs named in sfxList. The bundle copies lack a working
        /// mixer group until FixSFX sets it, and FixSFX looks them up by the same names, so the two
        /// methods must use the same list.
        /// </summary>
        public void AddSFX()
        {
            try
            {
                foreach (var sfx in sfxList)
                {
                    var prefab = floraAssets.LoadAsset<GameObject>(sfx);
                    if (prefab != null)
                    {
                        // Passing true asks Jotunn to fix references, replacing mock placeholders
                        // inside the bundle prefab with the game's own assets when prefabs are
                        // registered.
                        CustomPrefab customPrefab = new CustomPrefab(prefab, true);
                        PrefabManager.Instance.AddPrefab(customPrefab);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {sfx} to the Object database");
                    }
                    else
                    {
                        // A missing asset only skips that one name and is reported only when
                        // logging is on; FixSFX will then fail for the same name.
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to add: {sfx} to the Object database.");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Prefabs: {e}");
            }
        }

        /// <summary>
        /// Registers each bundle prefab in prefabList as a plain prefab. These are area effects,
        /// logs, half logs and stumps rather than items or placed vegetation, and registration
        /// makes them findable by name through Jotunn and the game. A name not found in the bundle
        /// is skipped and the loop continues.
        /// </summary>
        public void AddPrefabs()
        {
            try{
                foreach (var prefabName in prefabList)
                {
                    var prefab = floraAssets.LoadAsset<GameObject>(prefabName);
                    if(prefab != null)
                    {
                        CustomPrefab patchPrefab = new CustomPrefab(prefab, true);
                        PrefabManager.Instance.AddPrefab(patchPrefab);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {prefabName} to the Object database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to add: {prefabName} to the Object database.");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Prefabs: {e}");
            }
        }

        /// <summary>
        /// Registers each bundle prefab in itemList as an item. The conversions, alloy recipes and
        /// sapling pieces refer to several of these by name, such as Item_ZincOre_BF and
        /// Seed_Wheat_BF, so those features need the matching entries here. Missing assets are
        /// skipped one by one.
        /// </summary>
        public void AddItems()
        {
            try
            {
                foreach (var itemPrefab in itemList)
                {
                    var prefab = floraAssets.LoadAsset<GameObject>(itemPrefab);
                    if (prefab != null)
                    {
                        // CustomItem with fixReference true lets Jotunn resolve mock references in
                        // the item prefab, just as CustomPrefab does for plain prefabs.
                        CustomItem patchPrefab = new CustomItem(prefab, true);
                        ItemManager.Instance.AddItem(patchPrefab);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {itemPrefab} to the Item database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to add: {itemPrefab} to the Item database.");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding class items: {e}");
            }
        }

        /// <summary>
        /// Registers the sea clutter list with seaGrassConfig, whose altitude range from -1000 to
        /// -1 keeps these plants below sea level. Each name found in the bundle becomes a
        /// CustomClutter added to ZoneManager; Biome None in the config means the entries name no
        /// biome as registered.
        /// </summary>
        public void AddClutterSeaGrassNoBiome()
        {
            try
            {
                foreach (var grassName in noBiomeClutterSeaList)
                {
                    var grassVar = floraAssets.LoadAsset<GameObject>(grassName);
                    if (grassVar != null)
                    {
                        CustomClutter patchVar = new CustomClutter(grassVar, true, seaGrassConfig);
                        ZoneManager.Instance.AddCustomClutter(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {grassName} to the Clutter database");
                    }
                    else
                    {
                        // Unlike most other loops, the missing-asset message here is a warning
                        // written whether or not logging is enabled.
                        Logger.LogWarning($"Failed to Add: {grassName} to the Clutter database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Sea Clutter: {e}");
            }
        }
        
        /// <summary>
        /// Registers the single grass and flower clutter with grassSingleConfig: five instances per
        /// patch, scale 0.5 to 1 and tilt up to 10 degrees, placed only on uncleared ground. A
        /// missing asset is always logged as a warning, whatever the logging setting.
        /// </summary>
        public void AddClutterGrassSingleNoBiome()
        {
            try
            {
                foreach (var grassName in noBiomeClutterList)
                {
                    var grassVar = floraAssets.LoadAsset<GameObject>(grassName);
                    if (grassVar != null)
                    {
                        CustomClutter patchVar = new CustomClutter(grassVar, true, grassSingleConfig);
                        ZoneManager.Instance.AddCustomClutter(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {grassName} to the Clutter database");
                    }
                    else
                    {
                        Logger.LogWarning($"Failed to Add: {grassName} to the Clutter database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Clutter Single: {e}");
            }
        }
        
        /// <summary>
        /// Pairs the detailed meadow grass with grassDetailedConfig, whose amount of 25 per patch
        /// is five times that of the single grass config and whose tilt limit of 30 degrees allows
        /// steeper ground. The missing-asset warning is gated by the logging setting here.
        /// </summary>
        public void AddClutterGrassDetailedNoBiome()
        {
            try
            {
                // The detailed prefabs have their own list and their own density.
                foreach (var grassName in noBiomeClutterDetailedList)
                {
                    var grassVar = floraAssets.LoadAsset<GameObject>(grassName);
                    if (grassVar != null)
                    {
                        CustomClutter patchVar = new CustomClutter(grassVar, true, grassDetailedConfig);
                        ZoneManager.Instance.AddCustomClutter(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {grassName} to the Clutter database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogWarning($"Failed to Add: {grassName} to the Clutter database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Clutter Detailed: {e}");
            }
        }
        
        /// <summary>
        /// Same loop as the detailed grass, but with grassCrossConfig: amount 25 and a tilt limit
        /// of 20 degrees, between the single grass at 10 and the detailed grass at 30.
        /// </summary>
        public void AddClutterGrassCrossNoBiome()
        {
            try
            {
                // The cross prefabs have their own list and their own density.
                foreach (var grassName in noBiomeClutterCrossList)
                {
                    var grassVar = floraAssets.LoadAsset<GameObject>(grassName);
                    if (grassVar != null)
                    {
                        CustomClutter patchVar = new CustomClutter(grassVar, true, grassCrossConfig);
                        ZoneManager.Instance.AddCustomClutter(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {grassName} to the Clutter database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogWarning($"Failed to Add: {grassName} to the Clutter database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Clutter Cross: {e}");
            }
        }
        
        /// <summary>
        /// Adds block rocks as vegetation with blockRockConfig. At 100 placement attempts per zone
        /// it is the densest rock config; each attempt places one instance, since the group size is
        /// fixed at 1.
        /// </summary>
        public void AddRocksBlockNoBiome()
        {
            try
            {
                foreach (var rockName in noBiomeBlockList)
                {
                    var rockVar = floraAssets.LoadAsset<GameObject>(rockName);
                    if (rockVar != null)
                    {
                        // CustomVegetation pairs the bundle prefab with the shared static config;
                        // every rock shape in the array gets the same placement values.
                        CustomVegetation patchVar = new CustomVegetation(rockVar, true, blockRockConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {rockName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {rockName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Rock Block: {e}");   
            }
        }
        
        /// <summary>
        /// Fin rocks use finRockConfig, 40 attempts per zone, otherwise the same placement rules as
        /// the block rocks.
        /// </summary>
        public void AddRocksFinNoBiome()
        {
            try
            {
                foreach (var rockName in noBiomeFinList)
                {
                    var rockVar = floraAssets.LoadAsset<GameObject>(rockName);
                    if (rockVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(rockVar, true, finRockConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {rockName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {rockName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Rock Fin: {e}");    
            }
        }
        
        /// <summary>
        /// Plate rocks use plateRockConfig with 30 attempts per zone.
        /// </summary>
        public void AddRocksPlateNoBiome()
        {
            try
            {
                foreach (var rockName in noBiomePlateList)
                {
                    var rockVar = floraAssets.LoadAsset<GameObject>(rockName);
                    if (rockVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(rockVar, true, plateRockConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {rockName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {rockName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Rock Plate: {e}");
            }
        }
        
        /// <summary>
        /// The general rock list uses rockConfig with 20 attempts per zone.
        /// </summary>
        public void AddRocksNoBiome()
        {
            try
            {
                foreach (var rockName in noBiomeRockList)
                {
                    var rockVar = floraAssets.LoadAsset<GameObject>(rockName);
                    if (rockVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(rockVar, true, rockConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {rockName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {rockName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Rocks: {e}");
            }
        }
        
        /// <summary>
        /// Sediment rocks use sedimentRockConfig, 10 attempts per zone, the sparsest of the land
        /// rock configs together with the spires.
        /// </summary>
        public void AddRocksSedimentNoBiome()
        {
            try
            {
                foreach (var rockName in noBiomeSedimentList)
                {
                    var rockVar = floraAssets.LoadAsset<GameObject>(rockName);
                    if (rockVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(rockVar, true, sedimentRockConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {rockName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {rockName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Rock Sediment: {e}");
            }
        }
        
        /// <summary>
        /// Spires use spireRockConfig, also 10 attempts per zone, so the tall pillars stay as rare
        /// as sediment rocks.
        /// </summary>
        public void AddRocksSpireNoBiome()
        {
            try
            {
                foreach (var rockName in noBiomeSpireList)
                {
                    var rockVar = floraAssets.LoadAsset<GameObject>(rockName);
                    if (rockVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(rockVar, true, spireRockConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {rockName} to the Vegetation database");
                    }
                    else
                    {
                        if(LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {rockName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Rock Spire: {e}");
            }
        }
        
        /// <summary>
        /// Large crystal formations use crystalConfig with 20 attempts per zone; the small crystal
        /// pickables are registered separately among the pickables.
        /// </summary>
        public void AddCrystalsNoBiome()
        {
            try
            {
                foreach (var crystalName in noBiomeCrystalList)
                {
                    var crystalVar = floraAssets.LoadAsset<GameObject>(crystalName);
                    if (crystalVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(crystalVar, true, crystalConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if(LoggingEnable.Value)
                            Logger.LogMessage($"Added: {crystalName} to the Vegetation database");
                    }
                    else
                    {
                        if(LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {crystalName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                // The warning text names rocks although this catch belongs to the crystal loop;
                // read it as a crystal failure when tracing logs.
                Logger.LogWarning($"Exception caught while adding Rocks: {e}");
            }
        }
        
        /// <summary>
        /// Glowing mushrooms use glowingMushroomConfig: 20 single placements per zone, limited to
        /// the forest factor band of 1.1 to 1.15.
        /// </summary>
        public void AddGlowingMushroomsNoBiome()
        {
            try
            {
                foreach (var glowingMushroomName in noBiomeGlowingMushroomList)
                {
                    var glowingMushroomVar = floraAssets.LoadAsset<GameObject>(glowingMushroomName);
                    if (glowingMushroomVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(glowingMushroomVar, true, glowingMushroomConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {glowingMushroomName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogWarning($"Failed to Add: {glowingMushroomName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Glowing Mushrooms: {e}");
            }
        }

        /// <summary>
        /// Giant and tube mushrooms use giantMushroomConfig: 2 to 5 attempts per zone, each a group
        /// of 1 to 4, and excluded from forest placement.
        /// </summary>
        public void AddGiantMushroomsNoBiome()
        {
            try
            {
                foreach (var giantMushroomName in noBiomeMushroomTreeList)
                {
                    var giantMushroomVar = floraAssets.LoadAsset<GameObject>(giantMushroomName);
                    if (giantMushroomVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(giantMushroomVar, true, giantMushroomConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {giantMushroomName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogWarning($"Failed to Add: {giantMushroomName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Giant Mushrooms: {e}");
            }
        }

        /// <summary>
        /// Small trees use smallTreeConfig with 100 attempts per zone, the densest tree stage.
        /// </summary>
        public void AddTreesSmallNoBiome()
        {
            try
            {
                foreach (var smallTreeName in noBiomeSmallTreeList)
                {
                    var smallTreeVar = floraAssets.LoadAsset<GameObject>(smallTreeName);
                    if (smallTreeVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(smallTreeVar, true, smallTreeConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {smallTreeName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogWarning($"Failed to Add: {smallTreeName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Small Trees: {e}");
            }
        }

        /// <summary>
        /// Young trees use youngTreeConfig with 35 attempts per zone.
        /// </summary>
        public void AddTreesYoungNoBiome()
        {
            try
            {
                foreach (var youngTreeName in noBiomeYoungTreeList)
                {
                    var youngTreeVar = floraAssets.LoadAsset<GameObject>(youngTreeName);
                    if (youngTreeVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(youngTreeVar, true, youngTreeConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {youngTreeName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogWarning($"Failed to Add: {youngTreeName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Young Trees: {e}");
            }
        }
        
        /// <summary>
        /// Full-size trees use normTreeConfig with 30 attempts per zone; the list also holds the
        /// desert tree and its dead form.
        /// </summary>
        public void AddTreesNoBiome()
        {
            try
            {
                foreach (var treeName in noBiomeTreeList)
                {
                    var treeVar = floraAssets.LoadAsset<GameObject>(treeName);
                    if (treeVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(treeVar, true, normTreeConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {treeName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogWarning($"Failed to Add: {treeName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding trees: {e}");
            }
        }
        
        /// <summary>
        /// Mature trees use matureTreeConfig with 25 attempts per zone.
        /// </summary>
        public void AddTreesMatureNoBiome()
        {
            try
            {
                foreach (var matureTreeName in noBiomeMatureTreeList)
                {
                    var matureTreeVar = floraAssets.LoadAsset<GameObject>(matureTreeName);
                    if (matureTreeVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(matureTreeVar, true, matureTreeConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {matureTreeName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogWarning($"Failed to Add: {matureTreeName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Mature Trees: {e}");
            }
        }

        /// <summary>
        /// Old trees use oldTreeConfig with 20 attempts per zone; the oak variants first appear at
        /// this stage.
        /// </summary>
        public void AddTreesOldNoBiome()
        {
            try
            {
                foreach (var oldTreeName in noBiomeOldTreeList)
                {
                    var oldTreeVar = floraAssets.LoadAsset<GameObject>(oldTreeName);
                    if (oldTreeVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(oldTreeVar, true, oldTreeConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {oldTreeName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogWarning($"Failed to Add: {oldTreeName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Old Trees: {e}");
            }
        }

        /// <summary>
        /// Aged trees use agedTreeConfig with 15 attempts per zone.
        /// </summary>
        public void AddTreesAgedNoBiome()
        {
            try
            {
                foreach (var agedTreeName in noBiomeAgedTreeList)
                {
                    var agedTreeVar = floraAssets.LoadAsset<GameObject>(agedTreeName);
                    if (agedTreeVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(agedTreeVar, true, agedTreeConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {agedTreeName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogWarning($"Failed to Add: {agedTreeName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Aged Trees: {e}");
            }
        }
        
        /// <summary>
        /// Ancient trees use ancientTreeConfig with 10 attempts per zone, the sparsest stage.
        /// </summary>
        public void AddTreesAcientNoBiome()
        {
            try
            {
                foreach (var ancientTreeName in noBiomeAncinetTreeList)
                {
                    var ancientTreeVar = floraAssets.LoadAsset<GameObject>(ancientTreeName);
                    if (ancientTreeVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(ancientTreeVar, true, ancientTreeConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {ancientTreeName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogWarning($"Failed to Add: {ancientTreeName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Ancient Trees: {e}");
            }
        }

        /// <summary>
        /// Tiny deposits use tinyOreConfig: 20 attempts per zone, scaled 0.9 to 1.3, and limited to
        /// the same forest band as the rocks.
        /// </summary>
        public void AddDepositsTinyNoBiome()
        {
            try
            {
                foreach (var tinyName in noBiomeTinyDepositList)
                {
                    var tinyVar = floraAssets.LoadAsset<GameObject>(tinyName);
                    if (tinyVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(tinyVar, true, tinyOreConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {tinyName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {tinyName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Tiny Ores: {e}");
            }
        }
        
        /// <summary>
        /// Small deposits use smallOreConfig: 15 attempts per zone, scaled 0.9 to 1.2, with the
        /// forest fields left at their defaults.
        /// </summary>
        public void AddDepositsSmallNoBiome()
        {
            try
            {
                foreach (var smallName in noBiomeSmallDepositList)
                {
                    var smallVar = floraAssets.LoadAsset<GameObject>(smallName);
                    if (smallVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(smallVar, true, smallOreConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {smallName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {smallName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Small Ores: {e}");
            }
        }
        
        /// <summary>
        /// Full-size deposits use normOreConfig: 10 attempts per zone and the narrowest scale
        /// range, 0.9 to 1.1.
        /// </summary>
        public void AddDepositsNoBiome()
        {
            try
            {
                foreach (var normalName in noBiomeDepositList)
                {
                    var normalVar = floraAssets.LoadAsset<GameObject>(normalName);
                    if (normalVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(normalVar, true, normOreConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {normalName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {normalName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Ores: {e}");
            }
        }

        /// <summary>
        /// Small flower pickables use smallPickableConfig. With 2 to 5 attempts per zone and groups
        /// of 1 to 4, one zone can hold up to 5 × 4 = 20 of each name.
        /// </summary>
        public void AddSmallPickablesNoBiome()
        {
            try
            {
                foreach (var pickableSmallName in noBiomePickableSmallList)
                {
                    var pickableSmallVar = floraAssets.LoadAsset<GameObject>(pickableSmallName);
                    if (pickableSmallVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(pickableSmallVar, true, smallPickableConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {pickableSmallName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {pickableSmallName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Small Pickables: {e}");
            }
        }
        
        /// <summary>
        /// Vegetable, crystal and flower pickables use normPickableConfig: 1 to 3 attempts and
        /// groups of 1 to 3, so at most 3 × 3 = 9 of each name per zone.
        /// </summary>
        public void AddPickablesNoBiome()
        {
            try
            {
                foreach (var pickableName in noBiomePickableList)
                {
                    var pickableVar = floraAssets.LoadAsset<GameObject>(pickableName);
                    if (pickableVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(pickableVar, true, normPickableConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {pickableName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {pickableName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Pickables: {e}");
            }
        }

        /// <summary>
        /// Bushes and small plants use bushConfig: 5 to 10 attempts per zone and groups of 1 to 4,
        /// giving up to 40 instances of each name per zone.
        /// </summary>
        public void AddBushesNoBiome()
        {
            try
            {
                foreach (var bushName in noBiomeBushList)
                {
                    var bushVar = floraAssets.LoadAsset<GameObject>(bushName);
                    if (bushVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(bushVar, true, bushConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {bushName} to the Vegetation database");
                    }
                    else
                    {
                        if(LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {bushName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Bushes: {e}");
            }
        }
        
        /// <summary>
        /// Corals use coralRockConfig, which puts them below sea level with 10 single placements
        /// per zone.
        /// </summary>
        public void AddCoralsNoBiome()
        {
            try
            {
                foreach (var bushName in noBiomeCoralList)
                {
                    var bushVar = floraAssets.LoadAsset<GameObject>(bushName);
                    if (bushVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(bushVar, true, coralRockConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {bushName} to the Vegetation database");
                    }
                    else
                    {
                        if(LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {bushName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Corals: {e}");
            }
        }
        
        public void AddSeaVegSingleNoBiome()
        {
            try
            {
                foreach (var bushName in noBiomeCoralList)
                {
                    var bushVar = floraAssets.LoadAsset<GameObject>(bushName);
                    if (bushVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(bushVar, true, seaVegSingleConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {bushName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {bushName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Bushes: {e}");
            }
        }
        
        /// <summary>
        /// Hostile plants use hostilePlantConfig: 2 to 5 attempts and groups of 1 to 4, outside
        /// forest. Two of the area-effect prefabs registered in AddPrefabs share names with entries
        /// in this list.
        /// </summary>
        public void AddHostilePlantsNoBiome()
        {
            try
            {
                foreach (var bushName in noBiomeHostilePlantList)
                {
                    var bushVar = floraAssets.LoadAsset<GameObject>(bushName);
                    if (bushVar != null)
                    {
                        CustomVegetation patchVar = new CustomVegetation(bushVar, true, hostilePlantConfig);
                        ZoneManager.Instance.AddCustomVegetation(patchVar);
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Added: {bushName} to the Vegetation database");
                    }
                    else
                    {
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Failed to Add: {bushName} to the Vegetation database");
                    }
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Hostile Plants: {e}");
            }
        }

        /// <summary>
        /// Adds four smelter conversions, each turning one custom ore item into one custom bar.
        /// Each conversion is a SmelterConversionConfig wrapped in CustomItemConversion and handed
        /// to ItemManager. The item names must match entries registered by AddItems.
        /// </summary>
        public void UpdateSmelter()
        {
            try
            {
                // "smelter" is the game's smelter station prefab; Jotunn attaches the conversion
                // to that station.
                var recipe = new SmelterConversionConfig
                {
                    Station = "smelter",
                    FromItem = "Item_ZincOre_BF",
                    ToItem = "Item_ZincBar_BF"
                };
                var conversion = new CustomItemConversion(recipe);
                ItemManager.Instance.AddItemConversion(conversion);
                var recipe1 = new SmelterConversionConfig
                {
                    Station = "smelter",
                    FromItem = "Item_GoldOre_BF",
                    ToItem = "Item_GoldBar_BF",
                };
                var conversion1 = new CustomItemConversion(recipe1);
                ItemManager.Instance.AddItemConversion(conversion1);
                var recipe2 = new SmelterConversionConfig
                {
                    Station = "smelter",
                    FromItem = "Item_MoonironOre_BF",
                    ToItem = "Item_MoonironBar_BF",
                    
                };
                var conversion2 = new CustomItemConversion(recipe2);
                ItemManager.Instance.AddItemConversion(conversion2);
                // The ore listed as quicksilver produces the mithril bar; the English table shows
                // that ore as Mithril Ore, and the quicksilver bar is made only by the alloy
                // recipe below.
                var recipe3 = new SmelterConversionConfig
                {
                    Station = "smelter",
                    FromItem = "Item_QuicksilverOre_BF",
                    ToItem = "Item_MithrilBar_BF"
                };
                var conversion3 = new CustomItemConversion(recipe3);
                ItemManager.Instance.AddItemConversion(conversion3);
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while updating Smelter: {e}");
            }
        }
        
        /// <summary>
        /// Adds three blast furnace conversions for bloodiron, orichalcum and vibranium ore. They
        /// follow the same pattern as the smelter but target the "blastfurnace" station.
        /// </summary>
        public void UpdateBlastFurnace()
        {
            try
            {
                var recipe = new SmelterConversionConfig
                {
                    Station = "blastfurnace",
                    FromItem = "Item_BloodironOre_BF",
                    ToItem = "Item_BloodironBar_BF"
                };
                var conversion = new CustomItemConversion(recipe);
                ItemManager.Instance.AddItemConversion(conversion);
                var recipe1 = new SmelterConversionConfig
                {
                    Station = "blastfurnace",
                    FromItem = "Item_OrichalcumOre_BF",
                    ToItem = "Item_OrichalcumBar_BF"
                };
                var conversion1 = new CustomItemConversion(recipe1);
                ItemManager.Instance.AddItemConversion(conversion1);
                var recipe2 = new SmelterConversionConfig
                {
                    Station = "blastfurnace",
                    FromItem = "Item_VibraniumOre_BF",
                    ToItem = "Item_VibraniumBar_BF"
                };
                var conversion2 = new CustomItemConversion(recipe2);
                ItemManager.Instance.AddItemConversion(conversion2);
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while updating Blast Furnace: {e}");
            }
        }
        
        /// <summary>
        /// Adds five forge recipes, each yielding two bars from bars and crystals. One RecipeConfig
        /// variable is reused and rebuilt for each recipe; a fresh CustomRecipe wraps every
        /// version, so each registration gets its own object.
        /// </summary>
        public void AddAlloyRecipes()
        {
            try
            {
                // Amount 2 makes one craft yield two bars. The brass recipe costs one vanilla
                // Copper and one zinc bar, so a single brass craft covers the two brass bars the
                // celestial bronze recipe below asks for.
                var recipe = new RecipeConfig
                {
                    Name = "$item_brass_bf",
                    Amount = 2,
                    Item = "Item_BrassBar_BF",
                    CraftingStation = "forge",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig{ Item = "Copper", Amount = 1 },
                        new RequirementConfig{ Item = "Item_ZincBar_BF", Amount = 1 },
                    }
                };
                var cookedRecipe = new CustomRecipe(recipe);
                ItemManager.Instance.AddRecipe(cookedRecipe);

                // Netherite needs two purple crystals plus one orichalcum bar and one bloodiron
                // bar, both of which come from the blast furnace conversions.
                recipe = new RecipeConfig
                {
                    Name = "$item_netheritebar_bf",
                    Amount = 2,
                    Item = "Item_NetheriteBar_BF",
                    CraftingStation = "forge",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig{ Item = "Item_CrystalPurple_BF", Amount = 2 },
                        new RequirementConfig{ Item = "Item_OrichalcumBar_BF", Amount = 1 },
                        new RequirementConfig{ Item = "Item_BloodironBar_BF", Amount = 1 },
                    }
                };
                var cookedRecipe1 = new CustomRecipe(recipe);
                ItemManager.Instance.AddRecipe(cookedRecipe1);

                // Brightsteel takes two gold bars from the smelter and one mooniron bar, plus an
                // orange crystal.
                recipe = new RecipeConfig
                {
                    Name = "$item_brightsteelbar_bf",
                    Amount = 2,
                    Item = "Item_BrightsteelBar_BF",
                    CraftingStation = "forge",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig{ Item = "Item_CrystalOrange_BF", Amount = 1 },
                        new RequirementConfig{ Item = "Item_GoldBar_BF", Amount = 2 },
                        new RequirementConfig{ Item = "Item_MoonironBar_BF", Amount = 1 },
                    }
                };
                var cookedRecipe2 = new CustomRecipe(recipe);
                ItemManager.Instance.AddRecipe(cookedRecipe2);

                // Celestial bronze is the only recipe that consumes another alloy: two brass bars,
                // one mithril bar and a red crystal.
                recipe = new RecipeConfig
                {
                    Name = "$item_celestialbronzebar_bf",
                    Amount = 2,
                    Item = "Item_CelestialBronzeBar_BF",
                    CraftingStation = "forge",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig{ Item = "Item_CrystalRed_BF", Amount = 1 },
                        new RequirementConfig{ Item = "Item_BrassBar_BF", Amount = 2 },
                        new RequirementConfig{ Item = "Item_MithrilBar_BF", Amount = 1 },
                    }
                };
                var cookedRecipe3 = new CustomRecipe(recipe);
                ItemManager.Instance.AddRecipe(cookedRecipe3);

                // The quicksilver bar combines two vanilla Silver with one mithril bar, which the
                // smelter makes from the ore listed as quicksilver.
                recipe = new RecipeConfig
                {
                    Name = "$item_quicksilverbar_bf",
                    Amount = 2,
                    Item = "Item_QuicksilverBar_BF",
                    CraftingStation = "forge",
                    Requirements = new RequirementConfig[]
                    {
                        new RequirementConfig{ Item = "Item_CrystalTeal_BF", Amount = 1 },
                        new RequirementConfig{ Item = "Silver", Amount = 2 },
                        new RequirementConfig{ Item = "Item_MithrilBar_BF", Amount = 1 },
                    }
                };
                var cookedRecipe4 = new CustomRecipe(recipe);
                ItemManager.Instance.AddRecipe(cookedRecipe4);
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding alloy recipes: {e}");
            }
        }

        /// <summary>
        /// Registers twelve cultivator pieces, one for each vegetable, each planting the matching
        /// bundle plant prefab and costing one of the seed items from itemList. One try block
        /// covers them all, so an exception from one piece ends the registration of every piece
        /// after it.
        /// </summary>
        private void AddVegetableSaplings()
        {
            try
            {
                var wildbeetroot = floraAssets.LoadAsset<GameObject>("Plant_Beetroot_BF");
                // The piece goes into the vanilla cultivator's piece table under Misc. Recover
                // false means removing the planted piece does not give the seed back.
                var beetrootPiece = new CustomPiece(wildbeetroot, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Beetroot_BF", Amount = 1, Recover = false }
                    }
                });
                // Registration needs both the plant prefab from the bundle and the seed item
                // registered by AddItems under the same name as in Requirements.
                PieceManager.Instance.AddPiece(beetrootPiece);
                
                var wildcabbage = floraAssets.LoadAsset<GameObject>("Plant_Cabbage_BF");
                var cabbagePiece = new CustomPiece(wildcabbage, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Cabbage_BF", Amount = 1, Recover = false }
                    }
                });
                PieceManager.Instance.AddPiece(cabbagePiece);
                var wildcorn = floraAssets.LoadAsset<GameObject>("Plant_Corn_BF");
                var cornPiece = new CustomPiece(wildcorn, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Corn_BF", Amount = 1, Recover = false }
                    }
                });
                PieceManager.Instance.AddPiece(cornPiece);
                var wildcucumber = floraAssets.LoadAsset<GameObject>("Plant_Cucumber_BF");
                var cucumberPiece = new CustomPiece(wildcucumber, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Cucumber_BF", Amount = 1, Recover = false }
                    }
                });
                PieceManager.Instance.AddPiece(cucumberPiece);
                var wildgarlic = floraAssets.LoadAsset<GameObject>("Plant_Garlic_BF");
                var garlicPiece = new CustomPiece(wildgarlic, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Garlic_BF", Amount = 1, Recover = false }
                    }
                });
                PieceManager.Instance.AddPiece(garlicPiece);
                var wildpotato = floraAssets.LoadAsset<GameObject>("Plant_Potato_BF");
                var potatoPiece = new CustomPiece(wildpotato, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Potato_BF", Amount = 1, Recover = false }
                    }
                });
                PieceManager.Instance.AddPiece(potatoPiece);
                var wildpumpkin = floraAssets.LoadAsset<GameObject>("Plant_Pumpkin_BF");
                var pumpkinPiece = new CustomPiece(wildpumpkin, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Pumpkin_BF", Amount = 1, Recover = false }
                    }
                });
                PieceManager.Instance.AddPiece(pumpkinPiece);
                var wildradish = floraAssets.LoadAsset<GameObject>("Plant_Radish_BF");
                var radishPiece = new CustomPiece(wildradish, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Radish_BF", Amount = 1, Recover = false }
                    }
                });
                PieceManager.Instance.AddPiece(radishPiece);
                var wildsunflower = floraAssets.LoadAsset<GameObject>("Plant_Sunflower_BF");
                var sunflowerPiece = new CustomPiece(wildsunflower, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Sunflower_BF", Amount = 1, Recover = false }
                    }
                });
                PieceManager.Instance.AddPiece(sunflowerPiece);
                var wildtomato = floraAssets.LoadAsset<GameObject>("Plant_Tomato_BF");
                var tomatoPiece = new CustomPiece(wildtomato, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Tomato_BF", Amount = 1, Recover = false }
                    }
                });
                PieceManager.Instance.AddPiece(tomatoPiece);
                var wildwatermelon = floraAssets.LoadAsset<GameObject>("Plant_Watermelon_BF");
                var watermelonPiece = new CustomPiece(wildwatermelon, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Watermelon_BF", Amount = 1, Recover = false }
                    }
                });
                PieceManager.Instance.AddPiece(watermelonPiece);
                var wildwheat = floraAssets.LoadAsset<GameObject>("Plant_Wheat_BF");
                var wheatPiece = new CustomPiece(wildwheat, true, new PieceConfig
                {
                    PieceTable = "_CultivatorPieceTable",
                    Category = "Misc",
                    Requirements = new[]
                    {
                        new RequirementConfig { Item = "Seed_Wheat_BF", Amount = 1, Recover = false }
                    }
                });
                PieceManager.Instance.AddPiece(wheatPiece);
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding Vegetable Saplings: {e}");
            }
        }
        
        /// <summary>
        /// Runs once, when Jotunn signals that vanilla clutter exists. With VanillaClutterChange
        /// true it disables every clutter entry whose prefab name does not end in _BF; with it
        /// false it enables every entry, this mod's own included. Clutter registered after this
        /// point is never touched. The finally block unsubscribes the handler even if the loop
        /// throws, so later raises of the event do not run it again.
        /// </summary>
        public void DisableOrEnableAllVanillaClutter()
        {
            try
            {
                try{
                // ClutterSystem.instance holds every registered clutter entry, this mod's and
                // those of other mods registered before this point alike.
                foreach (ClutterSystem.Clutter vanillaClutter in ClutterSystem.instance.m_clutter)
                {
                    // The setting is read once per entry inside the loop, which yields the same
                    // branch for every entry within one run.
                    if (VanillaClutterChange.Value)
                    {
                        // Every name in this file's clutter arrays ends in _BF, so the suffix
                        // alone separates this mod's clutter from the rest: FieldGrass_1_BF stays
                        // as it is, while any name without the suffix is switched off.
                        if (!vanillaClutter.m_prefab.name.EndsWith("_BF"))
                            vanillaClutter.m_enabled = false;
                    }
                    else
                        vanillaClutter.m_enabled = true;
                }}
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while disabling vanilla clutter: {e}");
            }}
            finally
            {
                // Removing the handler makes the event a one-time trigger, which matches the
                // setting's note that a change needs a restart.
                ZoneManager.OnVanillaClutterAvailable -= DisableOrEnableAllVanillaClutter;
            }
        }
        
        /// <summary>
        /// Hands every JSON file under the plugin's Recipes folder in the BepInEx config directory,
        /// subfolders included, to Jotunn's recipe loader. Runs whenever the mod is enabled,
        /// independent of the alloy switch. A missing folder throws from Directory.GetFiles and is
        /// logged; one failing file stops the files after it.
        /// </summary>
        private void AddRecipesFromJson()
        {
            try
            {
                var P = Path.Combine(Paths.ConfigPath, "Calrolor/BiomeFlora/Recipes");
                var files = Directory.GetFiles(P, "*.json", SearchOption.AllDirectories);
                foreach (var file in files)
                {
                    // Jotunn parses the file and registers each recipe it describes; the item
                    // names inside must match registered items for the recipes to resolve.
                    ItemManager.Instance.AddRecipesFromJson(file);
                    if(LoggingEnable.Value)
                        Logger.LogMessage($"Added recipes from: {file}");
                }
            }
            catch (Exception e)
            {
                Logger.LogWarning($"Exception caught while adding recipes from json files: {e}");
            }
        }

        /// <summary>
        /// Copies the output mixer group from the vanilla sfx_arrow_hit sound onto each custom
        /// sound prefab, routing them through the same mixer as that game sound. It runs on the
        /// first OnPrefabsRegistered event, once the vanilla prefab can be looked up. The finally
        /// block unsubscribes it whether or not the loop succeeds, so the copy happens at most once
        /// per start.
        /// </summary>
        private void FixSFX()
        {
            try
            {
                try{
                    // PrefabManager.Cache looks up a loaded prefab by name and component type; the
                    // AudioSource on the vanilla arrow-hit sound supplies the mixer group.
                    var audio = PrefabManager.Cache.GetPrefab<AudioSource>("sfx_arrow_hit");
                    foreach (var sfx in sfxList)
                    {
                        var S = PrefabManager.Cache.GetPrefab<GameObject>(sfx);
                        // GetComponentInChildren also searches child objects, so the AudioSource
                        // may sit anywhere under the prefab root. If the lookup yields nothing,
                        // this line throws and the remaining names are skipped.
                        S.GetComponentInChildren<AudioSource>().outputAudioMixerGroup = audio.outputAudioMixerGroup;
                        if (LoggingEnable.Value)
                            Logger.LogMessage($"Audio Mixer set on: {sfx}");
                    }
                }
                catch (Exception e)
                {
                    Logger.LogWarning($"Exception caught while fixing custom audio: {e}");
                }
            }
            finally
            {
                // The unsubscribe sits in finally so that a failed copy still leaves the handler
                // detached instead of retrying on the next event.
                PrefabManager.OnPrefabsRegistered -= FixSFX;
            }
        }

        #region ArrayList
    /// <summary>
    /// Names of sound prefabs in the bundle, read by both AddSFX and FixSFX; a name added here is
    /// registered and given the mixer group in the same start.
    /// </summary>
    public string[] sfxList =
    {
        "SFX_Crystal_Hit_BF"
    };
    
    /// <summary>
    /// Bundle names registered as plain prefabs: two area-effect objects followed by log, half log
    /// and stump prefabs for each tree kind.
    /// </summary>
    public string[] prefabList =
    {
        "Gympie_AoE_BF",
        "Nettle_AoE_BF",
        "DesertTree_Log_BF",
        "DesertTree_Log_Half_BF",
        "DesertTree_Stump_BF",
        "Mushroom_Log_BF",
        "Mushroom_Log_Half_BF",
        "Mushroom_Stump_BF",
        "Oak_Log_BF",
        "Oak_Log_Half_BF",
        "Oak_Stump_BF",
        "Willow_Log_BF",
        "Willow_Log_Half_BF",
        "Willow_Stump_BF",
        "Ponderossa_Log_BF",
        "Ponderossa_Log_Half_BF",
        "Ponderossa_Stump_BF",
        "Palm_Log_BF",
        "Palm_Log_Half_BF",
        "Palm_Stump_BF",
        "EasternPine_Log_BF",
        "EasternPine_Log_Half_BF",
        "Eastern_Stump_BF",
        "Aspen_Log_BF",
        "Aspen_Log_Half_BF",
        "AspenStump_BF",
        "Cherry_Log_BF",
        "Cherry_Log_Half_BF",
        "CherryStump_BF",
        "Crimean_Log_BF",
        "Crimean_Log_Half_BF",
        "CrimeanStump_BF",
        "Linden_Log_BF",
        "Linden_Log_Half_BF",
        "LindenStump_BF",
        "Maple_Log_BF",
        "Maple_Log_Half_BF",
        "MapleStump_BF",
        "Poplar_Log_BF",
        "Poplar_Log_Half_BF",
        "PoplarStump_BF",
        "Redwood_Log_BF",
        "Redwood_Log_Half_BF",
        "RedwoodStump_BF",
        "Sakura_Log_BF",
        "Sakura_Log_Half_BF",
        "SakuraStump_BF",
        "Stankevich_Log_BF",
        "Stankevich_Log_Half_BF",
        "StankevichStump_BF",
    };
    
    /// <summary>
    /// Bundle names registered as items, in order: materials, pickaxes, vegetables, seeds, stones,
    /// crystals, bars, flowers, ores and woods. Conversion, recipe and sapling code refers to these
    /// exact strings, so renaming one here breaks those references.
    /// </summary>
    public string[] itemList =
    {
        "Item_Rubber_BF",
        "Item_PlantFibers_BF",
        "Item_CactusNeedle_BF",
        "Item_MushroomFlesh_BF",
        "Item_MushroomFragment_BF",
        "Item_SeaMineral_BF",
        "Item_SeaPearl_BF",
        "PickaxeBloodMetal_BF",
        "PickaxeNetherite_BF",
        "PickaxeVibranium_BF",
        "Item_Beetroot_BF",
        "Item_Cabbage_BF",
        "Item_Corn_BF",
        "Item_Cucumber_BF",
        "Item_Garlic_BF",
        "Item_Potato_BF",
        "Item_Pumpkin_BF",
        "Item_Radish_BF",
        "Item_Sunflower_BF",
        "Item_Tomato_BF",
        "Item_Watermelon_BF",
        "Item_Wheat_BF",
        "Seed_Beetroot_BF",
        "Seed_Cabbage_BF",
        "Seed_Corn_BF",
        "Seed_Cucumber_BF",
        "Seed_Garlic_BF",
        "Seed_Potato_BF",
        "Seed_Pumpkin_BF",
        "Seed_Radish_BF",
        "Seed_Sunflower_BF",
        "Seed_Tomato_BF",
        "Seed_Watermelon_BF",
        "Seed_Wheat_BF",
        "Item_Sandstone_BF",
        "Item_IgneousStone_BF",
        "Item_VolcanicStone_BF",
        "Item_BasaltStone_BF",
        "Item_CrystalBlue_BF",
        "Item_CrystalGreen_BF",
        "Item_CrystalOrange_BF",
        "Item_CrystalPurple_BF",
        "Item_CrystalRed_BF",
        "Item_CrystalTeal_BF",
        "Item_BloodironBar_BF",
        "Item_GoldBar_BF",
        "Item_MoonironBar_BF",
        "Item_OrichalcumBar_BF",
        "Item_MithrilBar_BF",
        "Item_VibraniumBar_BF",
        "Item_ZincBar_BF",
        "Item_QuicksilverBar_BF",
        "Item_BrassBar_BF",
        "Item_CelestialBronzeBar_BF",
        "Item_BrightsteelBar_BF",
        "Item_NetheriteBar_BF",
        "Item_BouncingBet_BF",
        "Item_BrownrayKnapweed_BF",
        "Item_Chamomile_BF",
        "Item_CommonChickory_BF",
        "Item_Cornflower_BF",
        "Item_GoldenRod_BF",
        "Item_Poppy_BF",
        "Item_SaintJohnWort_BF",
        "Item_Sunroot_BF",
        "Item_BloodironOre_BF",
        "Item_VibraniumOre_BF",
        "Item_ZincOre_BF",
        "Item_GoldOre_BF",
        "Item_MoonironOre_BF",
        "Item_OrichalcumOre_BF",
        "Item_QuicksilverOre_BF",
        "Item_DesertTreeWood_BF",
        "Item_OakWood_BF",
        "Item_WillowWood_BF",
        "Item_PonderossaPineWood_BF",
        "Item_PalmWood_BF",
        "Item_EasternPineWood_BF",
        "Item_AspenWood_BF",
        "Item_CrimeanWood_BF",
        "Item_LindenWood_BF",
        "Item_PoplarWood_BF",
        "Item_RedwoodWood_BF",
        "Item_CherryWood_BF",
        "Item_MapleWood_BF",
        "Item_SakuraWood_BF",
        "Item_StankevichWood_BF",
    };
    
    /// <summary>
    /// The single grass list. The detailed and cross grass methods read their own lists below.
    /// </summary>
    public string[] noBiomeClutterList =
    {
        "Chrysanthemum_Single_BF",
        "Chrysanthemum_Group_BF",
        "Daisy_Single_BF",
        "Daisy_Group_BF",
        "Dahlia_Single_BF",
        "Dahlia_Group_BF",
        "GerberaDaisy_Single_BF",
        "GerberaDaisy_Group_BF",
        "Verbena_BF",
        "ClutterJungle_1_BF",
        "ClutterJungle_1L_BF",
        "ClutterJungle_2_BF",
        "ClutterJungle_3_BF",
        "ClutterJungle_4_BF",
        "ClutterJungle_5_BF",
        "ClutterJungle_6_BF",
        "ClutterJungle_6F_BF",
        "ClutterJungle_7_BF",
        "ClutterJungle_7F_BF",
        "GrassJungle_1_BF",
        "GrassJungle_2_BF",
        "GrassJungle_3_BF",
        "FieldGrass_1_BF",
        "FieldGrass_2_BF",
        "FieldGrass_3_BF",
        "FieldGrass_4_BF",
        "Grass_Plains_1_BF",
        "Grass_Plains_2_BF",
        "Grass_Plains_3_BF",
        "Grass_Plains_4_BF",
        "DesertSage_BF",
        "Fern_01_BF",
        "Fern_02_BF",
        "Fern_03_BF",
        "Ivy_01_BF",
        "Ivy_02_BF",
        "Ivy_03_BF",
        "LillyValley_01_BF",
        "LillyValley_02_BF",
        "Plant_Forest_1_01_BF",
        "Plant_Forest_1_02_BF",
        "Plant_Forest_1_03_BF",
        "Plant_Forest_1_04_BF",
        "Plant_Forest_2_01_BF",
        "Plant_Forest_2_02_BF",
        "Plant_Forest_3_01_BF",
        "ShaggySoldier_01_BF",
        "ShaggySoldier_02_BF",
        "ShaggySoldier_03_BF",
        "Grass_Forest_01_BF",
        "Grass_Forest_02_BF",
        "Grass_Forest_03_BF",
        "Grass_Meadow_1_01_BF",
        "Grass_Meadow_1_02_BF",
        "Grass_Meadow_1_03_BF",
        "Grass_Meadow_1_04_BF",
        "Grass_Meadow_1_05_BF",
        "Grass_Meadow_1_06_BF",
        "Grass_Meadow_2_01_BF",
        "Grass_Meadow_2_02_BF",
        "Grass_Meadow_2_03_BF",
        "Grass_Meadow_2_04_BF",
        "Grass_Meadow_2_05_BF",
        "Grass_Meadow_2_06_BF",
        "Grass_Meadow_3_01_BF",
        "Grass_Meadow_3_02_BF",
        "Grass_Meadow_3_03_BF",
        "Grass_Meadow_3_04_BF",
    };
    
    /// <summary>
    /// Detailed variants of four meadow grasses, used only by AddClutterGrassDetailedNoBiome.
    /// </summary>
    public string[] noBiomeClutterDetailedList =
    {
        "Grass_Meadow_1_01_Detailed_BF",
        "Grass_Meadow_1_02_Detailed_BF",
        "Grass_Meadow_2_01_Detailed_BF",
        "Grass_Meadow_2_02_Detailed_BF",
    };
    
    /// <summary>
    /// Cross variants of six meadow grasses, used only by AddClutterGrassCrossNoBiome.
    /// </summary>
    public string[] noBiomeClutterCrossList =
    {
        "Grass_Meadow_1_01_Cross_BF",
        "Grass_Meadow_1_02_Cross_BF",
        "Grass_Meadow_1_03_Cross_BF",
        "Grass_Meadow_2_01_Cross_BF",
        "Grass_Meadow_2_02_Cross_BF",
        "Grass_Meadow_2_03_Cross_BF",
    };

    /// <summary>
    /// Seven underwater clutter prefabs, placed by seaGrassConfig below sea level.
    /// </summary>
    public string[] noBiomeClutterSeaList =
    {
        "Seaweed_1_BF",
        "Seaweed_2_BF",
        "RedSeaFern_1_BF",
        "RedSeaFern_2_BF",
        "SeaGrass_1_BF",
        "SeaGrass_2_BF",
        "SeaGrass_3_BF"
    };
    
    /// <summary>
    /// Six small tree prefabs, placed with smallTreeConfig.
    /// </summary>
    public string[] noBiomeSmallTreeList =
    {
        "RedMapleSmall_BF",
        "MapleSmall_BF",
        "RedWoodSmall_BF",
        "CrimeanSmall_BF",
        "LindenSmall_BF",
        "AspenSmall_BF",
    };
    
    /// <summary>
    /// Young tree prefabs, one per kind, placed with youngTreeConfig.
    /// </summary>
    public string[] noBiomeYoungTreeList =
    {
        "RedMapleYoung_BF",
        "MapleYoung_BF",
        "WillowYoung_BF",
        "PonderossaYoung_BF",
        "PoplarYoung_BF",
        "EasternYoung_BF",
        "PalmYoung_BF",
        "LindenYoung_BF",
        "AspenYoung_BF",
        "CrimeanYoung_BF",
    };
    
    /// <summary>
    /// Full-size tree prefabs, including the desert tree and its dead variant, placed with
    /// normTreeConfig.
    /// </summary>
    public string[] noBiomeTreeList =
    {
        "DesertTree_Dead_BF",
        "DesertTree_BF",
        "RedMapleTree_BF",
        "MapleTree_BF",
        "WillowTree_BF",
        "PonderossaPine_BF",
        "PoplarTree_BF",
        "EasternPine_BF",
        "PalmTree_BF",
        "AspenTree_BF",
        "CrimeanPine_BF",
        "RedWood_BF",
        "LindenTree_BF"
    };
    
    /// <summary>
    /// Mature tree prefabs placed with matureTreeConfig.
    /// </summary>
    public string[] noBiomeMatureTreeList =
    {
        "RedMapleMature_BF",
        "MapleMature_BF",
        "WillowMature_BF",
        "PonderossaMature_BF",
        "PoplarMature_BF",
        "EasternMature_BF",
        "PalmMature_BF",
        "RedWoodMature_BF",
        "CrimeanMature_BF",
        "LindenMature_BF",
        "AspenMature_BF"
    };
    
    /// <summary>
    /// Old tree prefabs placed with oldTreeConfig; the oak variants start at this stage.
    /// </summary>
    public string[] noBiomeOldTreeList =
    {
        "RedOakOld_BF",
        "OakOld_BF",
        "RedMapleOld_BF",
        "MapleOld_BF",
        "WillowOld_BF",
        "PonderossaOld_BF",
        "PoplarOld_BF",
        "EasternOld_BF",
        "PalmOld_BF",
        "CrimeanOld_BF",
        "RedWoodOld_BF",
        "LindenOld_BF",
        "AspenOld_BF"
    };
    
    /// <summary>
    /// Aged tree prefabs placed with agedTreeConfig.
    /// </summary>
    public string[] noBiomeAgedTreeList =
    {
        "RedOakAged_BF",
        "OakAged_BF",
        "RedMapleAged_BF",
        "MapleAged_BF",
        "WillowAged_BF",
        "PonderossaAged_BF",
        "PoplarAged_BF",
        "EasternAged_BF",
        "PalmAged_BF",
        "CrimeanAged_BF",
        "AspenAged_BF",
        "LindenAged_BF",
    };
    
    /// <summary>
    /// Ancient tree prefabs placed with ancientTreeConfig; the field name is read by
    /// AddTreesAcientNoBiome exactly as spelled.
    /// </summary>
    public string[] noBiomeAncinetTreeList =
    {
        "RedOakAncient_BF",
        "OakAncient_BF",
        "RedMapleAncient_BF",
        "MapleAncient_BF",
        "WillowAncient_BF",
        "PonderossaAncient_BF",
        "PoplarAncient_BF",
        "EasternAncient_BF",
        "PalmAncient_BF",
        "LindenAncient_BF",
        "CrimeanAncient_BF",
        "AspenAncient_BF",
    };
    
    /// <summary>
    /// Tube mushrooms come in five colours with four forms each and giant mushrooms in five colours
    /// with three forms each, all placed with giantMushroomConfig.
    /// </summary>
    public string[] noBiomeMushroomTreeList =
    {
        "GiantTubeMushroom_Blue_1_BF",
        "GiantTubeMushroom_Blue_2_BF",
        "GiantTubeMushroom_Blue_3_BF",
        "GiantTubeMushroom_Blue_4_BF",
        "GiantTubeMushroom_Green_1_BF",
        "GiantTubeMushroom_Green_2_BF",
        "GiantTubeMushroom_Green_3_BF",
        "GiantTubeMushroom_Green_4_BF",
        "GiantTubeMushroom_Purple_1_BF",
        "GiantTubeMushroom_Purple_2_BF",
        "GiantTubeMushroom_Purple_3_BF",
        "GiantTubeMushroom_Purple_4_BF",
        "GiantTubeMushroom_Red_1_BF",
        "GiantTubeMushroom_Red_2_BF",
        "GiantTubeMushroom_Red_3_BF",
        "GiantTubeMushroom_Red_4_BF",
        "GiantTubeMushroom_Yellow_1_BF",
        "GiantTubeMushroom_Yellow_2_BF",
        "GiantTubeMushroom_Yellow_3_BF",
        "GiantTubeMushroom_Yellow_4_BF",
        "GiantMushroom_Yellow_1_BF",
        "GiantMushroom_Yellow_2_BF",
        "GiantMushroom_Yellow_3_BF",
        "GiantMushroom_Blue_1_BF",
        "GiantMushroom_Blue_2_BF",
        "GiantMushroom_Blue_3_BF",
        "GiantMushroom_Purple_1_BF",
        "GiantMushroom_Purple_2_BF",
        "GiantMushroom_Purple_3_BF",
        "GiantMushroom_Red_1_BF",
        "GiantMushroom_Red_2_BF",
        "GiantMushroom_Red_3_BF",
        "GiantMushroom_Green_1_BF",
        "GiantMushroom_Green_2_BF",
        "GiantMushroom_Green_3_BF"
    };
    
    /// <summary>
    /// Six crystal colours with six sizes each, placed with crystalConfig; the colours match the
    /// six crystal items and crystal pickables.
    /// </summary>
    public string[] noBiomeCrystalList =
    {
        "Crystal_Blue_1_BF",
        "Crystal_Blue_2_BF",
        "Crystal_Blue_3_BF",
        "Crystal_Blue_4_BF",
        "Crystal_Blue_5_BF",
        "Crystal_Blue_6_BF",
        "Crystal_Green_1_BF",
        "Crystal_Green_2_BF",
        "Crystal_Green_3_BF",
        "Crystal_Green_4_BF",
        "Crystal_Green_5_BF",
        "Crystal_Green_6_BF",
        "Crystal_Orange_1_BF",
        "Crystal_Orange_2_BF",
        "Crystal_Orange_3_BF",
        "Crystal_Orange_4_BF",
        "Crystal_Orange_5_BF",
        "Crystal_Orange_6_BF",
        "Crystal_Purple_1_BF",
        "Crystal_Purple_2_BF",
        "Crystal_Purple_3_BF",
        "Crystal_Purple_4_BF",
        "Crystal_Purple_5_BF",
        "Crystal_Purple_6_BF",
        "Crystal_Red_1_BF",
        "Crystal_Red_2_BF",
        "Crystal_Red_3_BF",
        "Crystal_Red_4_BF",
        "Crystal_Red_5_BF",
        "Crystal_Red_6_BF",
        "Crystal_Teal_1_BF",
        "Crystal_Teal_2_BF",
        "Crystal_Teal_3_BF",
        "Crystal_Teal_4_BF",
        "Crystal_Teal_5_BF",
        "Crystal_Teal_6_BF"
    };
    
    /// <summary>
    /// Glowing mushrooms in ten colours with four forms each, placed with glowingMushroomConfig.
    /// </summary>
    public string[] noBiomeGlowingMushroomList =
    {
        "GlowingMushroom_White_1_BF",
        "GlowingMushroom_White_2_BF",
        "GlowingMushroom_White_3_BF",
        "GlowingMushroom_White_4_BF",
        "GlowingMushroom_Red_1_BF",
        "GlowingMushroom_Red_2_BF",
        "GlowingMushroom_Red_3_BF",
        "GlowingMushroom_Red_4_BF",
        "GlowingMushroom_Orange_1_BF",
        "GlowingMushroom_Orange_2_BF",
        "GlowingMushroom_Orange_3_BF",
        "GlowingMushroom_Orange_4_BF",
        "GlowingMushroom_Yellow_1_BF",
        "GlowingMushroom_Yellow_2_BF",
        "GlowingMushroom_Yellow_3_BF",
        "GlowingMushroom_Yellow_4_BF",
        "GlowingMushroom_Chartreuse_1_BF",
        "GlowingMushroom_Chartreuse_2_BF",
        "GlowingMushroom_Chartreuse_3_BF",
        "GlowingMushroom_Chartreuse_4_BF",
        "GlowingMushroom_Green_1_BF",
        "GlowingMushroom_Green_2_BF",
        "GlowingMushroom_Green_3_BF",
        "GlowingMushroom_Green_4_BF",
        "GlowingMushroom_Teal_1_BF",
        "GlowingMushroom_Teal_2_BF",
        "GlowingMushroom_Teal_3_BF",
        "GlowingMushroom_Teal_4_BF",
        "GlowingMushroom_Blue_1_BF",
        "GlowingMushroom_Blue_2_BF",
        "GlowingMushroom_Blue_3_BF",
        "GlowingMushroom_Blue_4_BF",
        "GlowingMushroom_Purple_1_BF",
        "GlowingMushroom_Purple_2_BF",
        "GlowingMushroom_Purple_3_BF",
        "GlowingMushroom_Purple_4_BF",
        "GlowingMushroom_Pink_1_BF",
        "GlowingMushroom_Pink_2_BF",
        "GlowingMushroom_Pink_3_BF",
        "GlowingMushroom_Pink_4_BF"
    };
    
    /// <summary>
    /// Obsidian, lava and sand block rocks placed with blockRockConfig.
    /// </summary>
    public string[] noBiomeBlockList =
    {
        "ObsidianSmallBlock_1_BF",
        "ObsidianSmallBlock_2_BF",
        "ObsidianBlock_1_BF",
        "ObsidianBlock_2_BF",
        "ObsidianBlock_3_BF",
        "LavaBlock_1_BF",
        "LavaBlock_2_BF",
        "LavaBlock_3_BF",
        "LavaBlock_4_BF",
        "LavaBlock_5_BF",
        "Prop_SandBlock_1_BF",
        "Prop_SandBlock_2_BF",
        "Prop_SandBlock_3_BF",
        "Prop_SandBlock_4_BF",
        "Prop_SandBlock_5_BF",
        "Prop_SandBlock_6_BF",
        "Prop_SandBlock_7_BF",
        "Prop_SandBlock_8_BF"
    };
    
    /// <summary>
    /// Fin-shaped rocks placed with finRockConfig.
    /// </summary>
    public string[] noBiomeFinList =
    {
        "ClawCrackedRock_1_BF",
        "ClawCrackedRock_2_BF",
        "Prop_SandFin_1_BF",
        "Prop_SandFin_2_BF",
        "Prop_SandFin_3_BF",
        "Prop_SandFin_4_BF"
    };
    
    /// <summary>
    /// Rock bases and plates placed with plateRockConfig.
    /// </summary>
    public string[] noBiomePlateList =
    {
        "ClawRockBase_1_BF",
        "ClawRockBase_2_BF",
        "ClawRockBase_3_BF",
        "ClawRockBase_4_BF",
        "LavaPlate_1_BF",
        "LavaPlate_2_BF",
        "LavaPlate_3_BF",
        "LavaPlate_4_BF",
        "LavaPlate_5_BF",
        "Prop_SandPlate_1_BF",
        "Prop_SandPlate_2_BF",
        "Prop_SandPlate_3_BF",
        "Prop_SandPlate_4_BF",
        "Prop_SandPlate_5_BF",
        "Prop_SandPlate_6_BF",
        "Prop_SandPlate_7_BF",
        "Prop_SandPlate_8_BF",
        "Prop_SandPlate_9_BF",
        "Prop_SandPlate_10_BF",
        "Prop_SandPlate_11_BF",
        "Prop_SandPlate_12_BF",
        "Prop_SandPlate_13_BF",
        "Prop_SandPlate_14_BF",
        "Prop_SandPlate_15_BF"
    };
    
    /// <summary>
    /// Small and medium claw, obsidian, lava and sand rocks placed with rockConfig.
    /// </summary>
    public string[] noBiomeRockList =
    {
        "ClawRockSmall_1_BF",
        "ClawRockSmall_2_BF",
        "ClawRockSmall_3_BF",
        "ClawRockSmall_4_BF",
        "ClawRockS_1_BF",
        "ClawRockS_2_BF",
        "ClawRockS_3_BF",
        "ObsidianRockTiny_1_BF",
        "ObsidianRockTiny_2_BF",
        "ObsidianRockSmall_1_BF",
        "ObsidianRockSmall_2_BF",
        "ObsidianRockSmall_3_BF",
        "LavaRock_1_BF",
        "LavaRock_2_BF",
        "LavaRock_3_BF",
        "LavaRock_4_BF",
        "Prop_SandRock_1_BF",
        "Prop_SandRock_2_BF",
        "Prop_SandRock_3_BF",
        "Prop_SandRock_4_BF",
        "Prop_SandRock_5_BF",
        "Prop_SandRock_6_BF",
        "Prop_SandRock_7_BF",
        "Prop_SandRock_8_BF",
        "Prop_SandRock_9_BF",
        "Prop_SandRock_10_BF",
        "Prop_SandRock_11_BF",
        "Prop_SandRock_12_BF",
        "Prop_SandRock_13_BF",
        "Prop_SandRock_14_BF",
        "Prop_SandRock_15_BF"
    };
    
    /// <summary>
    /// Claw rocks and sand sediment shapes placed with sedimentRockConfig.
    /// </summary>
    public string[] noBiomeSedimentList =
    {
        "ClawRock_1_BF",
        "ClawRock_2_BF",
        "ClawRock_3_BF",
        "ClawRock_4_BF",
        "ClawRock_5_BF",
        "ClawRock_6_BF",
        "ClawRock_7_BF",
        "ClawRock_8_BF",
        "ClawRock_9_BF",
        "ClawRock_10_BF",
        "ClawRock_11_BF",
        "ClawRock_12_BF",
        "ClawRock_13_BF",
        "Prop_SandSediment_1_BF",
        "Prop_SandSediment_2_BF",
        "Prop_SandSediment_3_BF",
        "Prop_SandSediment_4_BF",
        "Prop_SandSediment_5_BF",
        "Prop_SandSediment_6_BF",
        "Prop_SandSediment_7_BF",
        "Prop_SandSediment_8_BF",
        "Prop_SandSediment_9_BF",
        "Prop_SandSediment_10_BF",
        "Prop_SandSediment_11_BF",
        "Prop_SandSediment_12_BF",
        "Prop_SandSediment_13_BF",
        "Prop_SandSediment_14_BF"
    };
    
    /// <summary>
    /// Obsidian and lava pillars and sand spires placed with spireRockConfig.
    /// </summary>
    public string[] noBiomeSpireList =
    {
        "ObsidianPillar_1_BF",
        "ObsidianPillarSmall_1_BF",
        "ObsidianPillarSmall_2_BF",
        "ObsidianPillarSmall_3_BF",
        "LavaPillar_1_BF",
        "LavaPillar_2_BF",
        "LavaPillar_3_BF",
        "LavaPillar_4_BF",
        "LavaPillar_5_BF",
        "LavaPillar_6_BF",
        "Prop_SandSpire_1_BF",
        "Prop_SandSpire_2_BF",
        "Prop_SandSpire_3_BF",
        "Prop_SandSpire_4_BF",
        "Prop_SandSpire_5_BF",
        "Prop_SandSpire_6_BF",
        "Prop_SandSpire_7_BF",
        "Prop_SandSpire_8_BF",
        "Prop_SandSpire_9_BF",
        "Prop_SandSpire_10_BF",
        "Prop_SandSpire_11_BF",
        "Prop_SandSpire_12_BF",
        "Prop_SandSpire_13_BF",
        "Prop_SandSpire_14_BF",
        "Prop_SandSpire_15_BF",
        "Prop_SandSpire_16_BF",
        "Prop_SandSpire_17_BF",
        "Prop_SandSpire_18_BF",
        "Prop_SandSpire_19_BF"
    };
    
    /// <summary>
    /// Coral prefabs placed underwater with coralRockConfig.
    /// </summary>
    public string[] noBiomeCoralList =
    {
        "Coral_1_1_BF",
        "Coral_1_2_BF",
        "Coral_2_1_BF",
        "Coral_3_1_BF",
        "Coral_3_2_BF",
        "Coral_4_1_BF",
        "Coral_4_2_BF",
        "Coral_5_1_BF",
        "Coral_5_2_BF",
        "Coral_6_1_BF",
        "Coral_7_1_BF",
        "Coral_7_2_BF",
        "Coral_9_1_BF",
        "Coral_9_2_BF",
        "Coral_9_3_BF",
        "Coral_13_1_BF",
        "Coral_13_2_BF",
        "Coral_13_3_BF",
        "Coral_14_1_BF",
        "Coral_14_2_BF",
        "Coral_14_3_BF",
        "Coral_14_4_BF",
        "Coral_15_1_BF",
        "Coral_15_2_BF",
        "Coral_15_3_BF",
        "Coral_16_1_BF",
        "Coral_16_2_BF"
    };
    
    /// <summary>
    /// Eight full-size deposit rocks, one per ore type, including coal; their tiny and small
    /// counterparts below follow the same order.
    /// </summary>
    public string[] noBiomeDepositList =
    {
        "MineRock_Bloodiron_BF",
        "MineRock_Coal_BF",
        "MineRock_Gold_BF",
        "MineRock_MoonIron_BF",
        "MineRock_Orichalcum_BF",
        "MineRock_Quicksilver_BF",
        "MineRock_Vibranium_BF",
        "MineRock_Zinc_BF",
    };
    
    /// <summary>
    /// Small deposits, one per ore type in the same order as the full-size list.
    /// </summary>
    public string[] noBiomeSmallDepositList =
    {
        "MineRock_Bloodiron_Small_BF",
        "MineRock_Coal_Small_BF",
        "MineRock_Gold_Small_BF",
        "MineRock_MoonIron_Small_BF",
        "MineRock_Orichalcum_Small_BF",
        "MineRock_Quicksilver_Small_BF",
        "MineRock_Vibranium_Small_BF",
        "MineRock_Zinc_Small_BF",
    };
    
    /// <summary>
    /// Tiny deposits, one per ore type in the same order.
    /// </summary>
    public string[] noBiomeTinyDepositList =
    {
        "MineRock_Bloodiron_Tiny_BF",
        "MineRock_Coal_Tiny_BF",
        "MineRock_Gold_Tiny_BF",
        "MineRock_MoonIron_Tiny_BF",
        "MineRock_Orichalcum_Tiny_BF",
        "MineRock_Quicksilver_Tiny_BF",
        "MineRock_Vibranium_Tiny_BF",
        "MineRock_Zinc_Tiny_BF",
    };
    
    /// <summary>
    /// Seven small flower pickables placed with smallPickableConfig; each has a full-size
    /// counterpart in the list below.
    /// </summary>
    public string[] noBiomePickableSmallList =
    {
        "Pickable_BrownrayKnapweed_Small_BF",
        "Pickable_Chamomile_Small_BF",
        "Pickable_Chicory_Small_BF",
        "Pickable_Cornflower_Small_BF",
        "Pickable_Goldenrod_Small_BF",
        "Pickable_Poppy_Small_BF",
        "Pickable_Sunroot_Small_BF"
    };
    
    /// <summary>
    /// Full-size pickables: twelve vegetables matching the saplings, six crystals, then the
    /// flowers.
    /// </summary>
    public string[] noBiomePickableList =
    {
        "Pickable_Beetroot_BF",
        "Pickable_Cabbage_BF",
        "Pickable_Corn_BF",
        "Pickable_Cucumber_BF",
        "Pickable_Garlic_BF",
        "Pickable_Potato_BF",
        "Pickable_Pumpkin_BF",
        "Pickable_Radish_BF",
        "Pickable_Sunflower_BF",
        "Pickable_Tomato_BF",
        "Pickable_Watermelon_BF",
        "Pickable_Wheat_BF",
        "Pickable_Crystal_Teal_BF",
        "Pickable_Crystal_Red_BF",
        "Pickable_Crystal_Purple_BF",
        "Pickable_Crystal_Orange_BF",
        "Pickable_Crystal_Green_BF",
        "Pickable_Crystal_Blue_BF",
        "Pickable_BouncingBet_BF",
        "Pickable_BrownrayKnapweed_BF",
        "Pickable_Chamomile_BF",
        "Pickable_Chicory_BF",
        "Pickable_Cornflower_BF",
        "Pickable_Goldenrod_BF",
        "Pickable_Poppy_BF",
        "Pickable_SaintJohnsWort_BF",
        "Pickable_Sunroot_BF"
    };
    
    /// <summary>
    /// Bushes, shrubs, desert plants and small trees placed with bushConfig, including the plants
    /// named in the English table such as the lotus and ribwort entries.
    /// </summary>
    public string[] noBiomeBushList =
    {
        "BushJungle_1_BF",
        "BushJungle_2_BF",
        "BushJungle_3_BF",
        "BushJungle_4_BF",
        "BushJungle_5_BF",
        "BushJungle_6_BF",
        "BushJungle_7_BF",
        "LargeBushJungle_1_BF",
        "LargeBushJungle_1S_BF",
        "LargeBushJungle_2_BF",
        "LargeBushJungle_3_BF",
        "LargeBushJungle_4_BF",
        "WhompingLotus_1_BF",
        "WhompingLotus_2_BF",
        "TangledRibwort_1_BF",
        "TangledRibwort_2_BF",
        "GraveGilliflower_1_BF",
        "GraveGilliflower_2_BF",
        "DwarfWildRose_1_BF",
        "DwarfWildRose_2_BF",
        "DwarfWildRose_3_BF",
        "MercysMoss_BF",
        "TauntingPoppy_BF",
        "DevilsDuscle_BF",
        "GrimPoke_BF",
        "TwistedCollard_BF",
        "Phriscus_1_BF",
        "Phriscus_2_BF",
        "Shosie_1_BF",
        "Shosie_2_BF",
        "Shosie_3_BF",
        "Vaisy_1_BF",
        "Vaisy_2_BF",
        "Vaisy_3_BF",
        "Vaisy_4_BF",
        "Vaisy_5_BF",
        "Ekage_1_BF",
        "Ekage_2_BF",
        "Ekage_3_BF",
        "Astrubrac_1_BF",
        "Astrubrac_2_BF",
        "Astrubrac_3_BF",
        "Astrubrac_1_Large_BF",
        "Astrubrac_2_Large_BF",
        "Astrubrac_3_Large_BF",
        "Astrubrac_4_Large_BF",
        "Aloe_1_BF",
        "Aloe_2_BF",
        "Aloe_3_BF",
        "Yucca_1_BF",
        "Yucca_2_BF",
        "DeadPlant_Desert_BF",
        "BushGreen_1_BF",
        "BushGreen_2_BF",
        "BushGreen_3_BF",
        "BushGreen_4_BF",
        "BushGreen_5_BF",
        "BushYellow_1_BF",
        "DeadBush_1_BF",
        "DeadBush_2_BF",
        "DeadBush_3_BF",
        "SmallPine_1_BF",
        "BlackCherryBush_1_BF",
        "BlackCherryBush_2_BF",
        "BlackCherryBush_3_BF",
        "BlackCherryBush_4_BF",
        "BlackCherryBush_5_BF",
        "WillowBush_1_BF",
        "WillowBush_2_BF",
        "WillowBush_3_BF",
        "WillowBush_4_BF",
        "MapleBush_1_BF",
        "MapleBush_2_BF",
        "MapleBush_3_BF"
    };

    /// <summary>
    /// Cacti, thistles and stinging plants placed with hostilePlantConfig.
    /// </summary>
    public string[] noBiomeHostilePlantList =
    {
        "Cactus_1_BF",
        "Cactus_2_BF",
        "Cactus_3_BF",
        "Cactus_4_BF",
        "Cactus_5_BF",
        "Cactus_6_BF",
        "Cactus_7_BF",
        "Cactus_8_BF",
        "SmallCactus_1_BF",
        "SmallCactus_2_BF",
        "DesertThistle_1_BF",
        "DesertThistle_2_BF",
        "DesertThistle_3_BF",
        "GympieHostile_BF",
        "PoisonIvyHostile_BF",
        "NettlesGroupHostile_BF",
        "NettlesHostile_BF",
        "WildRoseHostile_BF"
    };
    #endregion
    
    #region VegetationConfigs

    /// <summary>
    /// Every land rock, tree, crystal, glowing mushroom and tiny ore config below shares this shape
    /// and differs only in count and scale. Min equal to Max fixes the placement attempts per zone,
    /// here 100. Scale 0.75 to 1.25 means a 4 m prefab spawns between 3 m and 5 m. MinAltitude 1
    /// keeps it above water. MaxTilt 30 and MaxTerrainDelta 2 reject steep or uneven spots.
    /// InForest with thresholds 1.1 to 1.15 admits only spots whose forest factor lies in that
    /// band. Biome None names no biome as registered.
    /// </summary>
    public static VegetationConfig blockRockConfig = new VegetationConfig
    {
        Min = 100,
        Max = 100,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Same placement rules as blockRockConfig, with 40 attempts per zone.
    /// </summary>
    public static VegetationConfig finRockConfig = new VegetationConfig
    {
        Min = 40,
        Max = 40,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Same placement rules, with 30 attempts per zone.
    /// </summary>
    public static VegetationConfig plateRockConfig = new VegetationConfig
    {
        Min = 30,
        Max = 30,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Same placement rules, with 20 attempts per zone.
    /// </summary>
    public static VegetationConfig rockConfig = new VegetationConfig
    {
        Min = 20,
        Max = 20,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Same placement rules, with 10 attempts per zone.
    /// </summary>
    public static VegetationConfig sedimentRockConfig = new VegetationConfig
    {
        Min = 10,
        Max = 10,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Same placement rules as the sediment config, also 10 attempts per zone; kept as a separate
    /// object so the two rock groups can be tuned apart.
    /// </summary>
    public static VegetationConfig spireRockConfig = new VegetationConfig
    {
        Min = 10,
        Max = 10,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Same placement rules, with 20 attempts per zone, for the large crystals.
    /// </summary>
    public static VegetationConfig crystalConfig = new VegetationConfig
    {
        Min = 20,
        Max = 20,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Same placement rules, with 20 attempts per zone, for the glowing mushrooms.
    /// </summary>
    public static VegetationConfig glowingMushroomConfig = new VegetationConfig
    {
        Min = 20,
        Max = 20,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Underwater variant: MinAltitude -1000 and MaxAltitude -1 accept any depth below sea level,
    /// and the forest fields are left out, so no forest band applies.
    /// </summary>
    public static VegetationConfig coralRockConfig = new VegetationConfig
    {
        Min = 10,
        Max = 10,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        MinAltitude = -1000f,
        MaxAltitude = -1f
    };
    
    /// <summary>
    /// Ore config with a slightly larger scale range, 0.9 to 1.3, and 20 attempts per zone inside
    /// the same forest band as the rocks.
    /// </summary>
    public static VegetationConfig tinyOreConfig = new VegetationConfig
    {
        Min = 20,
        Max = 20,
        ScaleMin = 0.9f,
        ScaleMax = 1.3f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Small ore config: 15 attempts and scale 0.9 to 1.2, with no forest fields set, unlike
    /// tinyOreConfig.
    /// </summary>
    public static VegetationConfig smallOreConfig = new VegetationConfig
    {
        Min = 15,
        Max = 15,
        ScaleMin = 0.9f,
        ScaleMax = 1.2f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
    };
    
    /// <summary>
    /// Full-size ore config: 10 attempts and scale 0.9 to 1.1, so large deposits vary in size by at
    /// most 10 percent either way.
    /// </summary>
    public static VegetationConfig normOreConfig = new VegetationConfig
    {
        Min = 10,
        Max = 10,
        ScaleMin = 0.9f,
        ScaleMax = 1.1f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
    };

    /// <summary>
    /// Tree stage configs share the rock placement rules and differ only in attempts per zone: 100
    /// here, falling through 35, 30, 25, 20 and 15 to 10 for ancient trees.
    /// </summary>
    public static VegetationConfig smallTreeConfig = new VegetationConfig
    {
        Min = 100,
        Max = 100,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Young tree stage, 35 attempts per zone.
    /// </summary>
    public static VegetationConfig youngTreeConfig = new VegetationConfig
    {
        Min = 35,
        Max = 35,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };

    /// <summary>
    /// Full-size tree stage, 30 attempts per zone.
    /// </summary>
    public static VegetationConfig normTreeConfig = new VegetationConfig
    {
        Min = 30,
        Max = 30,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Mature tree stage, 25 attempts per zone.
    /// </summary>
    public static VegetationConfig matureTreeConfig = new VegetationConfig
    {
        Min = 25,
        Max = 25,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Old tree stage, 20 attempts per zone.
    /// </summary>
    public static VegetationConfig oldTreeConfig = new VegetationConfig
    {
        Min = 20,
        Max = 20,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Aged tree stage, 15 attempts per zone.
    /// </summary>
    public static VegetationConfig agedTreeConfig = new VegetationConfig
    {
        Min = 15,
        Max = 15,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Ancient tree stage, 10 attempts per zone.
    /// </summary>
    public static VegetationConfig ancientTreeConfig = new VegetationConfig
    {
        Min = 10,
        Max = 10,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 1,
        InForest = true,
        ForestThresholdMin = 1.1f,
        ForestThresholdMax = 1.15f,
    };
    
    /// <summary>
    /// Grouped config: Min 2 and Max 5 give a varying number of attempts per zone, and each attempt
    /// places a group of 1 to 4, so a zone gets at most 20 of one name. InForest false excludes
    /// forest spots, and ScaleMax 1 means these never grow past the prefab's own size.
    /// </summary>
    public static VegetationConfig smallPickableConfig = new VegetationConfig
    {
        Min = 2,
        Max = 5,
        ScaleMin = 0.75f,
        ScaleMax = 1f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 4,
        InForest = false,
    };
    
    /// <summary>
    /// Sparser grouped config: 1 to 3 attempts and groups of 1 to 3, at most 9 per name per zone,
    /// outside forest.
    /// </summary>
    public static VegetationConfig normPickableConfig = new VegetationConfig
    {
        Min = 1,
        Max = 3,
        ScaleMin = 0.75f,
        ScaleMax = 1f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 3,
        InForest = false,
    };
    
    /// <summary>
    /// Clutter config for the sea list: five instances per patch, only on uncleared ground, tilted
    /// with the terrain, and limited to altitudes from -1000 to -1, which is underwater only.
    /// </summary>
    public static ClutterConfig seaGrassConfig = new ClutterConfig
    {
        Enabled = true,
        Biome = Heightmap.Biome.None,
        Instanced = true,
        Amount = 5,
        OnUncleared = true,
        OnCleared = false,
        ScaleMin = 0.5f,
        ScaleMax = 1f,
        MaxTilt = 10f,
        MinAltitude = -1000f,
        MaxAltitude = -1f,
        TerrainTilt = true,
    };
    
    /// <summary>
    /// Land grass config with no altitude fields set, so it follows the clutter defaults; MaxTilt
    /// 10 keeps the single grass to nearly flat ground.
    /// </summary>
    public static ClutterConfig grassSingleConfig = new ClutterConfig
    {
        Enabled = true,
        Biome = Heightmap.Biome.None,
        Instanced = true,
        Amount = 5,
        OnUncleared = true,
        OnCleared = false,
        ScaleMin = 0.5f,
        ScaleMax = 1f,
        MaxTilt = 10f,
        TerrainTilt = true,
    };
    
    /// <summary>
    /// Detailed grass: amount 25, scale 0.75 to 1 and tilt up to 30 degrees.
    /// </summary>
    public static ClutterConfig grassDetailedConfig = new ClutterConfig
    {
        Enabled = true,
        Biome = Heightmap.Biome.None,
        Instanced = true,
        Amount = 25,
        OnUncleared = true,
        OnCleared = false,
        ScaleMin = 0.75f,
        ScaleMax = 1f,
        MaxTilt = 30f,
        TerrainTilt = true,
    };
    
    /// <summary>
    /// Cross grass: amount 25, scale 0.75 to 1 and tilt up to 20 degrees.
    /// </summary>
    public static ClutterConfig grassCrossConfig = new ClutterConfig
    {
        Enabled = true,
        Biome = Heightmap.Biome.None,
        Instanced = true,
        Amount = 25,
        OnUncleared = true,
        OnCleared = false,
        ScaleMin = 0.75f,
        ScaleMax = 1f,
        MaxTilt = 20f,
        TerrainTilt = true,
    };
    
    /// <summary>
    /// Bush config: 5 to 10 attempts per zone, groups of 1 to 4 and scale 0.75 to 1.25, outside
    /// forest, so up to 40 bushes of one name per zone.
    /// </summary>
    public static VegetationConfig bushConfig = new VegetationConfig
    {
        Min = 5,
        Max = 10,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 4,
        InForest = false,
    };
    
    public static VegetationConfig seaVegSingleConfig = new VegetationConfig
    {
        Min = 5,
        Max = 10,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 4,
        MinAltitude = -1000f,
        MaxAltitude = -1f,
    };
    
    /// <summary>
    /// Hostile plant config: 2 to 5 attempts per zone and groups of 1 to 4, so up to 20 per name,
    /// outside forest.
    /// </summary>
    public static VegetationConfig hostilePlantConfig = new VegetationConfig
    {
        Min = 2,
        Max = 5,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 4,
        InForest = false,
    };

    /// <summary>
    /// Giant mushroom config, identical to hostilePlantConfig in every value, kept as its own
    /// object so the two groups can be tuned independently.
    /// </summary>
    public static VegetationConfig giantMushroomConfig = new VegetationConfig
    {
        Min = 2,
        Max = 5,
        ScaleMin = 0.75f,
        ScaleMax = 1.25f,
        MinAltitude = 1f,
        Biome = Heightmap.Biome.None,
        BiomeArea = Heightmap.BiomeArea.Everything,
        BlockCheck = true,
        MaxTilt = 30,
        MaxTerrainDelta = 2,
        GroupSizeMin = 1,
        GroupSizeMax = 4,
        InForest = false,
    };
    #endregion
    }
}
