/*
 * At plugin startup, loads the "dakimode" asset bundle from beside the plugin DLL and takes one
 * Item from it. It registers the item's spawn prefab for networking, adds it as scrap on all level
 * types, and lists it in the shop at price 0 with a terminal description.
 */
using BepInEx;
using LethalLib.Modules;
using UnityEngine;
using System;
using System.IO;
using System.Reflection;

namespace fenvatro
{
    [BepInPlugin(GUID, Name, Version)]
    public class Plugin : BaseUnityPlugin
    {
        private const string GUID = "solsatix.hakadaki";
        private const string Name = "hakadaki";
        private const string Version = "0.0.1";

        public static Plugin Instance;

        private void Awake()
        {
            Instance = this;
            // The path is built from the running assembly's folder, so the bundle file must ship
            // next to the DLL.
            string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "dakimode");
            AssetBundle bundle = AssetBundle.LoadFromFile(bundlePath);
            Item item = bundle.LoadAsset<Item>("Assets/hakadaki/hakadaki Item.asset");

            NetworkPrefabs.RegisterNetworkPrefab(item.spawnPrefab);
            Utilities.FixMixerGroups(item.spawnPrefab);
            // The value 50 is the scrap rarity weight passed to LethalLib.
            Items.RegisterScrap(item, 50, Levels.LevelTypes.All);

            TerminalNode itemInfo = ScriptableObject.CreateInstance<TerminalNode>();
            itemInfo.clearPreviousText = true;
            itemInfo.displayText = "This is hakadaki";
            Items.RegisterShopItem(item, null, null, itemInfo, 0);

            Logger.LogInfo($"LethalLib loaded!!");
        }
    }
}
