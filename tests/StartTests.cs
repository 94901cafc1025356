/*
 * Checks the start itself: which config sections are written, how edited switches are read on the
 * next start, and what the embedded bundle registers. With the main switch off, the managers must
 * stay empty and the three Jotunn events must have no handler. Each vegetation group is checked
 * against its own switch. Fields are found by name through reflection, and the vegetation total of
 * 500 serves as a baseline. Further tests compare the logs of a quiet start and a verbose start,
 * and capture the messages logged for the two kinds of config sync events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Biome_Flora;
using BepInEx;
using Jotunn.Managers;
using Xunit;

namespace BiomeFlora.Tests
{
    /// <summary>The start, its config file and its switches.</summary>
    public class StartTests
    {
        /// <summary>
        /// Name of the file read from Paths.ConfigPath and overwritten by Host.Write in these
        /// tests.
        /// </summary>
        private const string Cfg = "cynerel.BiomeFlora.cfg";

        [Fact]
        public void ConfigFileIsWrittenWithEverySectionAndAnEditedValueIsReadOnRestart()
        {
            Host.NewConfigFolder();
            Host.Start(out _);
            var cfg = File.ReadAllText(Path.Combine(Paths.ConfigPath, Cfg));
            // Every section header must be present in the written file, even for groups left at
            // defaults.
            foreach (var section in new[] { "0 Biome Flora", "1 Clutter", "2 Pickables", "3 Ores and Crystals", "4 Trees",
                "5 Rocks", "6 Bushes", "7 Hostile Plants", "8 Conversions", "9 Alloys", "91 Vegetables",
                "98 English Translation", "99 Logging", "99.1 Testing - Clutter" })
                Assert.Contains($"[{section}]", cfg);

            // Turning off one section's switch must change only that value on the next start, so
            // rocks stay enabled.
            Host.SetConfig("6 Bushes", "Enable", "false");
            var plugin = Host.Start(out _);
            Assert.False(plugin.BushesEnabled.Value);
            Assert.True(plugin.RocksEnabled.Value);
        }

        [Fact]
        public void StartRegistersFromTheEmbeddedBundle()
        {
            Host.NewConfigFolder();
            var plugin = Host.Start(out _);
            Assert.Contains(ItemManager.Instance.Items, i => i.ItemPrefab.name == "Item_Rubber_BF");
            Assert.Contains(PrefabManager.Instance.Prefabs, p => p.Prefab.name == "Oak_Stump_BF");
            // Only the first entry of the tree list is probed; the theory below checks every
            // entry.
            var tree = ZoneManager.Instance.Vegetation.Single(v => v.Prefab.name == plugin.noBiomeTreeList[0]);
            Assert.Same(biomeFlora_Plugin.normTreeConfig, tree.Config);
            var corn = PieceManager.Instance.Pieces.Single(p => p.PiecePrefab.name == "Plant_Corn_BF");
            Assert.Equal("Seed_Corn_BF", corn.Config.Requirements.Single().Item);
            // These totals are the baseline: 87 items, 51 prefabs, 12 pieces and 500 vegetation
            // entries.
            Assert.Equal((87, 51, 12, 500), (ItemManager.Instance.Items.Count, PrefabManager.Instance.Prefabs.Count,
                PieceManager.Instance.Pieces.Count, ZoneManager.Instance.Vegetation.Count));
        }

        [Fact]
        public void ModSwitchOffRegistersNothingAndAttachesNoHandler()
        {
            Host.NewConfigFolder();
            Host.Write(Cfg, "[0 Biome Flora]\nEnable = false\n");
            Host.Start(out _);
            Assert.Empty(LocalizationManager.Instance.GetLocalization().Translations);
            Assert.Empty(PrefabManager.Instance.Prefabs);
            Assert.Empty(ItemManager.Instance.Items);
            Assert.Empty(ItemManager.Instance.Recipes);
            Assert.Empty(ZoneManager.Instance.Clutter);
            Assert.Empty(ZoneManager.Instance.Vegetation);
            Assert.Empty(PieceManager.Instance.Pieces);
            // Null events mean the plugin subscribed no handler when the main switch is off.
            Assert.Null(PrefabManager.OnVanillaPrefabsAvailable);
            Assert.Null(PrefabManager.OnPrefabsRegistered);
            Assert.Null(ZoneManager.OnVanillaClutterAvailable);
        }

        /// <summary>
        /// Each argument after the section pairs a list field with a config field, split at the
        /// colon.
        /// </summary>
        [Theory]
        [InlineData("5 Rocks", "noBiomeBlockList:blockRockConfig", "noBiomeFinList:finRockConfig", "noBiomePlateList:plateRockConfig",
            "noBiomeRockList:rockConfig", "noBiomeSedimentList:sedimentRockConfig", "noBiomeSpireList:spireRockConfig",
            "noBiomeCoralList:coralRockConfig")]
        [InlineData("4 Trees", "noBiomeSmallTreeList:smallTreeConfig", "noBiomeYoungTreeList:youngTreeConfig",
            "noBiomeTreeList:normTreeConfig", "noBiomeMatureTreeList:matureTreeConfig", "noBiomeOldTreeList:oldTreeConfig",
            "noBiomeAgedTreeList:agedTreeConfig", "noBiomeAncinetTreeList:ancientTreeConfig", "noBiomeMushroomTreeList:giantMushroomConfig")]
        [InlineData("3 Ores and Crystals", "noBiomeTinyDepositList:tinyOreConfig", "noBiomeSmallDepositList:smallOreConfig",
            "noBiomeDepositList:normOreConfig", "noBiomeCrystalList:crystalConfig")]
        [InlineData("2 Pickables", "noBiomePickableSmallList:smallPickableConfig", "noBiomePickableList:normPickableConfig")]
        [InlineData("6 Bushes", "noBiomeBushList:bushConfig", "noBiomeGlowingMushroomList:glowingMushroomConfig")]
        [InlineData("7 Hostile Plants", "noBiomeHostilePlantList:hostilePlantConfig")]
        public void EachVegetationGroupRegistersItsListsWithTheirConfigsUnderItsOwnSwitch(string section, params string[] listsAndConfigs)
        {
            Host.NewConfigFolder();
            var plugin = Host.Start(out _);
            var names = new List<string>();
            foreach (var pair in listsAndConfigs.Select(p => p.Split(':')))
            {
                // The lists are instance fields, while the configs are static, hence
                // GetValue(null).
                var list = (string[])typeof(biomeFlora_Plugin).GetField(pair[0]).GetValue(plugin);
                var config = typeof(biomeFlora_Plugin).GetField(pair[1]).GetValue(null);
                Assert.All(list, name => Assert.Same(config, ZoneManager.Instance.Vegetation.Single(v => v.Prefab.name == name).Config));
                names.AddRange(list);
            }

            // The second start runs with only this group's switch off.
            Host.Write(Cfg, $"[{section}]\nEnable = false\n");
            Host.Start(out _);
            Assert.DoesNotContain(ZoneManager.Instance.Vegetation, v => names.Contains(v.Prefab.name));
            // Only this group's entries drop out; for hostile plants the total becomes 500 minus
            // that one list's length.
            Assert.Equal(500 - names.Count, ZoneManager.Instance.Vegetation.Count);
        }

        [Fact]
        public void PerNameLinesAppearOnlyWithLoggingOn()
        {
            Host.NewConfigFolder();
            // The same start is run quiet and then with logging on, and the two logs are compared.
            Host.Start(out var quiet);
            Host.Write(Cfg, "[99 Logging]\nEnable = true\n");
            Host.Start(out var verbose);
            Assert.DoesNotContain("to the Item database", quiet);
            Assert.Contains("Added: Item_Rubber_BF to the Item database", verbose);
        }

        [Fact]
        public void ConfigSyncLogsTheInitialAndTheLaterMessage()
        {
            Host.NewConfigFolder();
            Host.Start(out _);
            var log = Host.Capture(() =>
            {
                // The first event flags the initial sync and the second uses the default flag, so
                // exactly two lines are expected in that order.
                SynchronizationManager.OnConfigurationSynchronized(null, new ConfigurationSynchronizationEventArgs { InitialSynchronization = true });
                SynchronizationManager.OnConfigurationSynchronized(null, new ConfigurationSynchronizationEventArgs());
            });
            Assert.Equal(new[] { "[Message] Initial Config sync event received for Biome Flora", "[Message] Config sync event received for Biome Flora" },
                log.Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
