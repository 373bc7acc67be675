/*
 * On load, reads one item from an asset bundle beside the plugin DLL and registers it with
 * LethalLib as scrap on all levels and as a shop item.
 */
using BepInEx;
using UnityEngine;
using LethalLib.Modules;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace block
{
    [BepInPlugin(GUID, Name, Version)]
    public class Plugin : BaseUnityPlugin
    {
        const string GUID = "solsatix.block";
        const string Name = "block";
        const string Version = "0.0.1";

        public static Plugin Instance;

        private void Awake()
        {
            Instance = this;

            // Name doubles as the bundle file name, so renaming the plugin changes which file is
            // loaded.
            string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Name);

            AssetBundle bundle = AssetBundle.LoadFromFile(bundlePath);
            Item item = bundle.LoadAsset<Item>("Assets/Diamond block/block Item.asset");
            NetworkPrefabs.RegisterNetworkPrefab(item.spawnPrefab);
            Utilities.FixMixerGroups(item.spawnPrefab);
            // 50 is the scrap rarity weight.
            Items.RegisterScrap(item, 50, Levels.LevelTypes.All);

            // register to shop menu
            TerminalNode node = ScriptableObject.CreateInstance<TerminalNode>();
            node.clearPreviousText = true;
            node.displayText = "This is block";
            // The node is passed as the item's info page, and the price is 0.
            Items.RegisterShopItem(item, null, null, node, 0);

            Logger.LogInfo($"LethalLib loaded!!");
        }
    }
}
