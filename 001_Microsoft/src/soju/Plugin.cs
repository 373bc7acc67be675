/*
 * At plugin load, this reads an asset bundle stored beside the plugin's assembly and takes one
 * Item from it. It registers that Item's prefab for networking, adds it as scrap on every level
 * type and lists it in the shop for free with a terminal text.
 */
using BepInEx;
using LethalLib.Modules;
using System.IO;
using System.Reflection;
using UnityEngine;
namespace soju
{
    [BepInPlugin(GUID, Name, Version)]
    public class Plugin : BaseUnityPlugin
    {
       
        private const string GUID = "solsatix.soju";
        private const string Name = "soju";
        private const string Version = "0.0.1";
        public static Plugin Instance;

        void Awake()
        {
            Instance = this;
            string location = Assembly.GetExecutingAssembly().Location;
            // The bundle file "sojumode" must sit in the same folder as the plugin DLL.
            var bundle = AssetBundle.LoadFromFile(Path.Combine(Path.GetDirectoryName(location), "sojumode"));
            Item sojuItem = bundle.LoadAsset<Item>("Assets/soju/soju Item.asset");
            NetworkPrefabs.RegisterNetworkPrefab(sojuItem.spawnPrefab);
            Utilities.FixMixerGroups(sojuItem.spawnPrefab);
            // 50 is the spawn rarity weight.
            Items.RegisterScrap(sojuItem, 50, LethalLib.Modules.Levels.LevelTypes.All);
            TerminalNode terminalNode = ScriptableObject.CreateInstance<TerminalNode>();
            terminalNode.clearPreviousText = true;
            terminalNode.displayText = "This is soju";
            // Only the info node is given, and the price is 0 credits.
            Items.RegisterShopItem(sojuItem, null, null, terminalNode, 0);
            Logger.LogInfo("LethalLib loaded!!");

        }
    }

}
