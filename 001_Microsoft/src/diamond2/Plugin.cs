/*
 * On startup, the plugin loads an asset bundle stored beside its assembly and takes one Item from
 * it. It registers the item's spawn prefab for networking and fixes its audio mixer groups. It
 * then registers the item as scrap on all level types and as a shop item with a terminal info
 * node.
 */
using BepInEx;
using LethalLib.Modules;
using System;
using System.IO;
using System.Reflection;
using UnityEngine; 

namespace diamond2
{
    [BepInPlugin(GUID, Name, Version)]
    public class Plugin : BaseUnityPlugin
    {
        private const string GUID = "solsatix.diamond";
        private const string Name = "diamond";
        private const string Version = "0.0.1";
        public static Plugin Instance;

        void Awake()
        {
            Instance = this;
            // The bundle file is named after the Name constant, with no extension, in the plugin
            // assembly's own folder.
            var MainAssetBundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), Name);//ここでアセットバンドルのファイルを取得
            var MainAssetBundle = AssetBundle.LoadFromFile(MainAssetBundlePath);

            Item diamond = MainAssetBundle.LoadAsset<Item>("Assets/Diamond/Diamod Item.asset");
            NetworkPrefabs.RegisterNetworkPrefab(diamond.spawnPrefab);
            Utilities.FixMixerGroups(diamond.spawnPrefab);

            // Scrap rarity weight 50 applies on every level type.
            Items.RegisterScrap(diamond, 50, LethalLib.Modules.Levels.LevelTypes.All);

            TerminalNode terminalNode = ScriptableObject.CreateInstance<TerminalNode>();
            terminalNode.clearPreviousText = true;
            terminalNode.displayText = "This is diamond";
            // Price 0 makes it free; the node supplies its terminal info text.
            Items.RegisterShopItem(diamond, null, null, terminalNode, 0);

            Logger.LogInfo($"LethalLib loaded!!");
        }
    }

}
