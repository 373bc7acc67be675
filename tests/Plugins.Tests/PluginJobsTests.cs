/*
 * Loads every plugin once through a static constructor, then checks what each one registered with
 * LethalLib. Each theory case finds one store item by name and price, checks its info node,
 * compares its scrap entries, and confirms its spawn prefab is a network prefab.
 */
using System.Linq;
using System.Reflection;
using BepInEx.Bootstrap;
using LethalLib.Modules;
using Xunit;

namespace Plugins.Tests
{
    public class PluginJobsTests
    {
        // Both parts' plugins start once for the test run, as the stand-in game starts them.
        static PluginJobsTests()
        {
            // Each "PluginsPath" assembly metadata entry names one plugins folder to load.
            foreach (var pluginsPath in typeof(PluginJobsTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Where(a => a.Key == "PluginsPath"))
                Chainloader.Start(pluginsPath.Value);
        }

        [Theory]
        [InlineData("banana Item", 100, 0, "This is banana")]
        [InlineData("block Item", 50, 0, "This is block")]
        [InlineData("choco Item", 50, 0, "This is choco")]
        [InlineData("cow Item", 50, 0, "This is cow")]
        [InlineData("Diamod Item", 50, 0, "This is diamond")]
        [InlineData("hakadaki Item", 50, 0, "This is hakadaki")]
        [InlineData("gauntlet Item", 50, 0, "This is gauntlet")]
        [InlineData("gochu Item", 100, 0, "This is gochu")]
        [InlineData("iphone Item", 50, 0, "This is iphone")]
        [InlineData("phone Item", 100, 0, "This is phone")]
        [InlineData("samyang Item", 50, 0, "This is samyangbox")]
        [InlineData("sin Item", 50, 0, "This is sin")]
        [InlineData("soju Item", 50, 0, "This is soju")]
        [InlineData("gochu Item", null, 1000, "This is gochu")] // 002's gochu: in the store only
        public void Plugin_registers_its_item(string itemName, int? rarity, int price, string infoText)
        {
            // Price is part of the match because two items are named "gochu Item", priced 0 and
            // 1000. Assert.Single fails on zero or several matches.
            var shopItem = Assert.Single(Items.shopItems, s => s.item.name == itemName && s.price == price);
            Assert.True(shopItem.infoNode.clearPreviousText);
            Assert.Equal(infoText, shopItem.infoNode.displayText);
            // Items are matched by reference, not by name. For "banana Item" with rarity 100, the
            // expected list is [(100, All)], and for the 1000-priced gochu it is empty.
            var scrap = Items.scrapItems.Where(s => s.item == shopItem.item).Select(s => ((int?)s.rarity, s.levelTypes));
            Assert.Equal(rarity == null ? new (int?, Levels.LevelTypes)[0] : new[] { (rarity, Levels.LevelTypes.All) }, scrap);
            Assert.Contains(shopItem.item.spawnPrefab, NetworkPrefabs.prefabs);
        }
    }
}
