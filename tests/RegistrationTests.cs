/*
 * Checks what one start registers with the Jotunn managers: the crystal hit sound, clutter per
 * list, smelter and blast furnace conversions, forge alloy recipes and cultivator vegetable
 * pieces. Some tests raise the game's events through Host, once or twice, to see what changes on
 * the first round and what stays fixed on later rounds. Two tests replace plugin.floraAssets with
 * a bundle from Bundle that lacks one name. They then rerun a single registration step, to show
 * whether that step skips the missing name or stops at it. Each test begins with
 * Host.NewConfigFolder before starting.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Biome_Flora;
using Jotunn.Configs;
using Jotunn.Managers;
using UnityEngine;
using Xunit;

namespace BiomeFlora.Tests
{
    /// <summary>What the start registers, and what the game's events then change.</summary>
    public class RegistrationTests
    {
        [Fact]
        public void SoundIsRegisteredOnceAndTakesTheVanillaMixerGroupOnce()
        {
            Host.NewConfigFolder();
            Host.Start(out _);
            // The first round of events is where the sound is expected to take the vanilla
            // arrow-hit mixer group.
            Host.RaiseGameEvents();
            var sound = Assert.Single(PrefabManager.Instance.Prefabs, p => p.Prefab.name == "SFX_Crystal_Hit_BF")
                .Prefab.GetComponentInChildren<AudioSource>();
            // The group is captured now so it can be compared by reference after the second round.
            var vanillaGroup = PrefabManager.Cache.GetPrefab<AudioSource>("sfx_arrow_hit").outputAudioMixerGroup;
            Assert.Same(vanillaGroup, sound.outputAudioMixerGroup);

            // In a second round the cached arrow-hit group is expected to be a different object,
            // yet the sound keeps the first one, so the group is copied once and not on every
            // event.
            Host.RaiseGameEvents();
            Assert.NotSame(vanillaGroup, PrefabManager.Cache.GetPrefab<AudioSource>("sfx_arrow_hit").outputAudioMixerGroup);
            Assert.Same(vanillaGroup, sound.outputAudioMixerGroup);
        }

        [Fact]
        public void EachClutterListIsRegisteredOnceWithItsOwnConfig()
        {
            Host.NewConfigFolder();
            var plugin = Host.Start(out _);
            var clutter = ZoneManager.Instance.Clutter;
            // Single fails on zero or duplicate matches, so each name must be registered exactly
            // once, and Assert.Same demands the very config instance, not an equal one.
            void Check(string[] names, ClutterConfig config) =>
                Assert.All(names, name => Assert.Same(config, clutter.Single(c => c.Prefab.name == name).Config));
            Check(plugin.noBiomeClutterList, biomeFlora_Plugin.grassSingleConfig);
            Check(plugin.noBiomeClutterDetailedList, biomeFlora_Plugin.grassDetailedConfig);
            Check(plugin.noBiomeClutterCrossList, biomeFlora_Plugin.grassCrossConfig);
            Check(plugin.noBiomeClutterSeaList, biomeFlora_Plugin.seaGrassConfig);
            // The total pins the clutter count, so any extra or repeated registration fails the
            // test.
            Assert.Equal(85, clutter.Count);
        }

        [Fact]
        public void OresSmeltAtTheSmelterAndTheBlastFurnace()
        {
            Host.NewConfigFolder();
            Host.Start(out _);
            // Sequence equality is ordered: four smelter conversions must come first, then three
            // blast furnace ones.
            Assert.Equal(new[]
            {
                "smelter: Item_ZincOre_BF -> Item_ZincBar_BF",
                "smelter: Item_GoldOre_BF -> Item_GoldBar_BF",
                "smelter: Item_MoonironOre_BF -> Item_MoonironBar_BF",
                "smelter: Item_QuicksilverOre_BF -> Item_MithrilBar_BF",
                "blastfurnace: Item_BloodironOre_BF -> Item_BloodironBar_BF",
                "blastfurnace: Item_OrichalcumOre_BF -> Item_OrichalcumBar_BF",
                "blastfurnace: Item_VibraniumOre_BF -> Item_VibraniumBar_BF",
            }, ItemManager.Instance.ItemConversions.Select(c => $"{c.Config.Station}: {c.Config.FromItem} -> {c.Config.ToItem}"));
        }

        [Fact]
        public void AlloysAreForgedTwoBarsAtATime()
        {
            Host.NewConfigFolder();
            Host.Start(out _);
            // Each recipe yields two bars; brass made by the first recipe is an input of the
            // celestial bronze recipe.
            Assert.Equal(new[]
            {
                "forge: 2 Item_BrassBar_BF <- 1 Copper, 1 Item_ZincBar_BF",
                "forge: 2 Item_NetheriteBar_BF <- 2 Item_CrystalPurple_BF, 1 Item_OrichalcumBar_BF, 1 Item_BloodironBar_BF",
                "forge: 2 Item_BrightsteelBar_BF <- 1 Item_CrystalOrange_BF, 2 Item_GoldBar_BF, 1 Item_MoonironBar_BF",
                "forge: 2 Item_CelestialBronzeBar_BF <- 1 Item_CrystalRed_BF, 2 Item_BrassBar_BF, 1 Item_MithrilBar_BF",
                "forge: 2 Item_QuicksilverBar_BF <- 1 Item_CrystalTeal_BF, 2 Silver, 1 Item_MithrilBar_BF",
            }, ItemManager.Instance.Recipes.Select(r => r.Config).Select(r =>
                $"{r.CraftingStation}: {r.Amount} {r.Item} <- {string.Join(", ", r.Requirements.Select(q => $"{q.Amount} {q.Item}"))}"));
        }

        [Fact]
        public void EachVegetableIsPlantedWithTheCultivatorForOneSeedNotRecovered()
        {
            Host.NewConfigFolder();
            Host.Start(out _);
            Assert.Equal(12, PieceManager.Instance.Pieces.Count);
            Assert.All(PieceManager.Instance.Pieces, piece =>
            {
                Assert.Equal("_CultivatorPieceTable", piece.Config.PieceTable);
                var seed = Assert.Single(piece.Config.Requirements);
                // The seed name is the plant name with Plant_ replaced by Seed_, for example
                // Plant_Corn_BF needs one Seed_Corn_BF, which is not returned.
                Assert.Equal((piece.PiecePrefab.name.Replace("Plant_", "Seed_"), 1, false), (seed.Item, seed.Amount, seed.Recover));
                // The seed must itself be a registered item, or the piece could never be placed.
                Assert.Contains(ItemManager.Instance.Items, i => i.ItemPrefab.name == seed.Item);
            });
        }

        [Fact]
        public void NameTheBundleLacksIsSkippedAndLoggedAndTheRestOfItsListRegistered()
        {
            Host.NewConfigFolder();
            // Logging is switched on so the failure line reaches the captured log.
            Host.Write("cynerel.BiomeFlora.cfg", "[99 Logging]\nEnable = true\n");
            var plugin = Host.Start(out _);
            plugin.floraAssets = Bundle(plugin.itemList.Where(n => n != "Item_SeaPearl_BF"));
            // Items are cleared so that only the rerun of AddItems fills the list.
            ItemManager.Instance.Items.Clear();
            var log = Host.Capture(plugin.AddItems);
            Assert.Contains("Failed to add: Item_SeaPearl_BF to the Item database.", log);
            // The remaining names appear in itemList order, so AddItems goes on past the missing
            // one.
            Assert.Equal(plugin.itemList.Where(n => n != "Item_SeaPearl_BF"), ItemManager.Instance.Items.Select(i => i.ItemPrefab.name));
        }

        [Fact]
        public void MissingPlantStopsTheVegetablesAfterIt()
        {
            Host.NewConfigFolder();
            var plugin = Host.Start(out _);
            var planted = PieceManager.Instance.Pieces.Select(p => p.PiecePrefab.name).ToList();
            // Garlic is left out of the bundle and the pieces are cleared before the rerun.
            plugin.floraAssets = Bundle(planted.Where(n => n != "Plant_Garlic_BF"));
            PieceManager.Instance.Pieces.Clear();
            // AddVegetableSaplings is non-public, so it is invoked by reflection.
            var log = Host.Capture(() => typeof(biomeFlora_Plugin)
                .GetMethod("AddVegetableSaplings", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null));
            Assert.Contains("[Warning] Exception caught while adding Vegetable Saplings", log);
            // TakeWhile keeps only the pieces before garlic: if garlic were third, exactly the
            // first two stay registered, because one exception ends the whole loop.
            Assert.Equal(planted.TakeWhile(n => n != "Plant_Garlic_BF"), PieceManager.Instance.Pieces.Select(p => p.PiecePrefab.name));
        }

        [Fact]
        public void TestingClutterSwitchDisablesOtherModsClutterOnceAndOffEnablesAll()
        {
            Host.NewConfigFolder();
            Host.Write("cynerel.BiomeFlora.cfg", "[99.1 Testing - Clutter]\nEnable = true\n");
            Host.Start(out _);
            // One clutter name belongs to another source; the other carries this mod's _BF suffix.
            var vanilla = new ClutterSystem.Clutter { m_prefab = new GameObject("instanced_meadows_grass") };
            var own = new ClutterSystem.Clutter { m_prefab = new GameObject("Grass_Meadow_1_01_BF") };
            Host.RaiseGameEvents(vanilla, own);
            Assert.Equal((false, true), (vanilla.m_enabled, own.m_enabled));
            var later = new ClutterSystem.Clutter { m_prefab = new GameObject("instanced_heathgrass") };
            // Clutter that arrives in a later round stays enabled, since other clutter is disabled
            // only once.
            Host.RaiseGameEvents(later);
            Assert.True(later.m_enabled);

            Host.Write("cynerel.BiomeFlora.cfg", "[99.1 Testing - Clutter]\nEnable = false\n");
            Host.Start(out _);
            // Own clutter is turned off first, so the check shows that with the switch off every
            // clutter is enabled again, own included.
            own.m_enabled = false;
            Host.RaiseGameEvents(vanilla, own);
            Assert.Equal((true, true), (vanilla.m_enabled, own.m_enabled));
        }

        /// <summary>
        /// Encodes the names one per line as UTF-8 and loads that stream as a bundle, which sets
        /// the prefab names the tests offer.
        /// </summary>
        private static AssetBundle Bundle(IEnumerable<string> names) =>
            AssetBundle.LoadFromStream(new MemoryStream(Encoding.UTF8.GetBytes(string.Join("\n", names))));
    }
}
