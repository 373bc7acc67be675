/*
 * Loads an item from an asset bundle next to the plugin's assembly at startup, then registers it
 * with LethalLib as a network prefab, as scrap and as a shop item with its own terminal page.
 */
using BepInEx;
using BepInEx.Logging;
using LethalLib.Modules;
using static LethalLib.Modules.Items;
using UnityEngine;
using System.Reflection;
using System.IO;

namespace iphone
{
    [BepInPlugin(GUID, Name, Version)]
    public class Plugin : BaseUnityPlugin
    {
        private const string GUID = "solsatix.iphone";
        private const string Name = "iphone";
        private const string Version = "0.0.1";

        public static Plugin Instance;

        void Awake()
        {
            Instance = this;

            // The bundle must be shipped in the same folder as this DLL, under exactly this file
            // name.
            string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "iphonemode");
            AssetBundle bundle = AssetBundle.LoadFromFile(bundlePath);
            Item item = bundle.LoadAsset<Item>("Assets/iphone/iphone Item.asset");

            NetworkPrefabs.RegisterNetworkPrefab(item.spawnPrefab);
            Utilities.FixMixerGroups(item.spawnPrefab);
            // Spawns as scrap with rarity weight 50 on every level type.
            Items.RegisterScrap(item, 50, Levels.LevelTypes.All);

            TerminalNode node = ScriptableObject.CreateInstance<TerminalNode>();
            node.clearPreviousText = true;
            node.displayText = "This is iphone";
            // Listed at price 0.
            Items.RegisterShopItem(item, null, null, node, 0);

            Logger.LogInfo("LethalLib loaded!!");
        }
    }
}
