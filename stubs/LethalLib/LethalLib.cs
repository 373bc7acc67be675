// Stand-in for the LethalLib mod library (LethalLib.dll): it keeps each network prefab, scrap item
// and store item that a plugin registers in a public list, which the stand-in game shows.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LethalLib.Modules
{
    public static class NetworkPrefabs
    {
        public static List<GameObject> prefabs = new List<GameObject>();

        public static void RegisterNetworkPrefab(GameObject prefab) => prefabs.Add(prefab);
    }

    public static class Utilities
    {
        // The stand-in engine plays no sound, so a prefab has no mixer group to fix.
        public static void FixMixerGroups(GameObject prefab)
        {
        }
    }

    public static class Levels
    {
        [Flags]
        public enum LevelTypes
        {
            All = ~0,
        }
    }

    public static class Items
    {
        public static List<ScrapItem> scrapItems = new List<ScrapItem>();

        public static List<ShopItem> shopItems = new List<ShopItem>();

        public static void RegisterScrap(Item spawnableItem, int rarity, Levels.LevelTypes levelFlags) =>
            scrapItems.Add(new ScrapItem { item = spawnableItem, rarity = rarity, levelTypes = levelFlags });

        public static void RegisterShopItem(Item shopItem, TerminalNode buyNode1, TerminalNode buyNode2, TerminalNode infoNode, int price) =>
            shopItems.Add(new ShopItem { item = shopItem, buyNode1 = buyNode1, buyNode2 = buyNode2, infoNode = infoNode, price = price });

        public class ScrapItem
        {
            public Item item;
            public int rarity;
            public Levels.LevelTypes levelTypes;
        }

        public class ShopItem
        {
            public Item item;
            public TerminalNode buyNode1;
            public TerminalNode buyNode2;
            public TerminalNode infoNode;
            public int price;
        }
    }
}
