/*
 * Runs the plugin against translation and recipe JSON files written under a fresh config folder
 * and checks what the managers hold afterwards. Each test calls Host.NewConfigFolder first, so no
 * file from another test is seen. It then writes its files and calls Host.Start, which empties the
 * managers before adding the plugin, so the counts come from that start alone.
 */
using System.Linq;
using Jotunn.Managers;
using Xunit;

namespace BiomeFlora.Tests
{
    /// <summary>The English table and the translation and recipe files under the config folder.</summary>
    public class JsonFilesTests
    {
        /// <summary>
        /// Both paths are relative to Paths.ConfigPath and end with a slash, so a file name or
        /// subfolder path is appended directly.
        /// </summary>
        private const string Translations = "Calrolor/BiomeFlora/Translations/";
        private const string Recipes = "Calrolor/BiomeFlora/Recipes/";

        [Fact]
        public void EnglishTableIsAddedUnlessDisabledThenOnlyTheFilesCount()
        {
            Host.NewConfigFolder();
            Host.Write(Translations + "English.json", "{ \"prop_aloe_bf\": \"Aloe Vera\" }");
            Host.Start(out _);
            var english = LocalizationManager.Instance.GetLocalization().Translations["English"];
            // The built-in table and the file come to 255 tokens. AddTranslation overwrites per
            // token, so the file's text for prop_aloe_bf means the file is merged after the
            // built-in table.
            Assert.Equal(255, english.Count);
            Assert.Equal("Aloe Vera", english["prop_aloe_bf"]);
            Assert.Equal("Wild Beet", english["plant_sapling_beetroot_bf"]);

            // ConfigFile values read at open win over Bind defaults, so this cfg disables the
            // built-in table. The clear in Host.Start then leaves only the file's one token.
            Host.Write("cynerel.BiomeFlora.cfg", "[98 English Translation]\nDisable = true\n");
            Host.Start(out _);
            english = LocalizationManager.Instance.GetLocalization().Translations["English"];
            Assert.Equal("Aloe Vera", Assert.Single(english).Value);
        }

        [Fact]
        public void TranslationFileNameIsItsLanguage()
        {
            Host.NewConfigFolder();
            Host.Write(Translations + "German.json", "{ \"item_goldbar_bf\": \"Goldbarren\", \"prop_aloe_bf\": \"Aloe\" }");
            Host.Start(out _);
            var translations = LocalizationManager.Instance.GetLocalization().Translations;
            Assert.Equal(2, translations["German"].Count);
            Assert.Equal("Goldbarren", translations["German"]["item_goldbar_bf"]);
            // The German file leaves the English text alone, so the file name alone picks the
            // table it goes into.
            Assert.Equal("Gold Ingot", translations["English"]["item_goldbar_bf"]);
        }

        [Fact]
        public void MissingFoldersAreWarnedAndTheStartGoesOn()
        {
            Host.NewConfigFolder();
            Host.Start(out var log);
            Assert.Contains("[Warning] Exception caught while adding translations from json files: System.IO.DirectoryNotFoundException", log);
            Assert.Contains("[Warning] Exception caught while adding recipes from json files: System.IO.DirectoryNotFoundException", log);
            // These counts come from the plugin's own registrations and show that both folder
            // errors only warn.
            Assert.Equal(87, ItemManager.Instance.Items.Count);
            Assert.Equal(5, ItemManager.Instance.Recipes.Count);
        }

        [Fact]
        public void RecipeFileAddsEachOfItsRecipes()
        {
            Host.NewConfigFolder();
            Host.Write(Recipes + "pickaxes.json", @"[
                { ""Name"": ""Recipe_PickaxeNetherite_BF"", ""Item"": ""PickaxeNetherite_BF"", ""Amount"": 1, ""CraftingStation"": ""forge"",
                  ""Requirements"": [ { ""Item"": ""Item_NetheriteBar_BF"", ""Amount"": 10 }, { ""Item"": ""FineWood"", ""Amount"": 4 } ] },
                { ""Name"": ""Recipe_PickaxeVibranium_BF"", ""Item"": ""PickaxeVibranium_BF"", ""Amount"": 1, ""CraftingStation"": ""forge"",
                  ""Requirements"": [ { ""Item"": ""Item_VibraniumBar_BF"", ""Amount"": 10 } ] }
            ]");
            Host.Start(out _);
            // The Name prefix separates the file's recipes from the plugin's own five; the
            // assertion expects exactly two such names.
            var added = ItemManager.Instance.Recipes.Select(r => r.Config).Where(r => r.Name.StartsWith("Recipe_")).ToList();
            Assert.Equal(new[] { "PickaxeNetherite_BF", "PickaxeVibranium_BF" }, added.Select(r => r.Item));
            Assert.Equal(new[] { "Item_NetheriteBar_BF", "FineWood" }, added[0].Requirements.Select(q => q.Item));
            Assert.Equal(10, added[1].Requirements.Single().Amount);
        }

        [Fact]
        public void MalformedRecipeFileIsWarnedAndTheFilesAfterItAreNotRead()
        {
            Host.NewConfigFolder();
            Host.Write(Recipes + "broken.json", "[ { \"Name\": ");
            // This subfolder file is valid, yet the test expects it unread: the parse error in
            // broken.json ends the whole recipe load with one warning.
            Host.Write(Recipes + "more/good.json", "[ { \"Name\": \"Recipe_Good_BF\", \"Item\": \"Item_Rubber_BF\", \"Amount\": 1 } ]");
            Host.Start(out var log);
            Assert.Contains("[Warning] Exception caught while adding recipes from json files: Newtonsoft.Json", log);
            Assert.DoesNotContain(ItemManager.Instance.Recipes, r => r.Config.Name == "Recipe_Good_BF");
            Assert.Equal(87, ItemManager.Instance.Items.Count);
        }
    }
}
