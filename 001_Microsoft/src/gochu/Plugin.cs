/*
 * Loads an asset bundle stored next to the plugin assembly, takes one Item from it, and registers
 * that item with LethalLib as a networked prefab, as scrap on all level types, and as a shop item.
 */
using System;
using System.IO;
using System.Reflection;
using BepInEx;
using UnityEngine;

using LethalLib.Modules;
using static LethalLib.Modules.Levels;

namespace gochu
{
    [BepInPlugin(GUID, Name, Version)]
    public class Plugin : BaseUnityPlugin
    {
        private const string GUID = "solsatix.gochu";
        private const string Name = "gochu";
        private const string Version = "0.0.1";
        public static Plugin Instance;


        private void Awake()
        {
            Instance = this;

            // The bundle file must sit in the same folder as the plugin DLL, or the next lines
            // have no bundle to load from.
            string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "gochumode");
            AssetBundle bundle = AssetBundle.LoadFromFile(bundlePath);
            Item gochuitem = bundle.LoadAsset<Item>("Assets/gochu/gochu Item.asset");

            NetworkPrefabs.RegisterNetworkPrefab(gochuitem.spawnPrefab);


            Utilities.FixMixerGroups(gochuitem.spawnPrefab);
            // 100 is the scrap spawn weight given to every level type.
            Items.RegisterScrap(gochuitem, 100, LevelTypes.All);

            // This terminal node supplies the item's description text in the shop.
            TerminalNode gochuinfo = ScriptableObject.CreateInstance<TerminalNode>();
            gochuinfo.clearPreviousText = true;
            gochuinfo.displayText = "This is gochu";

            // The two nulls leave the purchase nodes unset, and the trailing 0 is the item's
            // price.
            Items.RegisterShopItem(gochuitem, null, null, gochuinfo, 0);

            Logger.LogInfo("LethalLib loaded!!");
        }
    }
}
