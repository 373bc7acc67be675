/*
 * On load, reads a cow item from an asset bundle and registers it through LethalLib as networked
 * scrap on every level and as a free shop item.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using LethalLib.Modules;
using UnityEngine;
using Logger = BepInEx.Logging.Logger;

namespace cow
{
    [BepInPlugin(GUID, Name, Version)]
    public class Plugin : BaseUnityPlugin
    {
        private const string GUID = "solsatix.cow";
        private const string Name = "cow";
        private const string Version = "0.0.1";

        public static Plugin Instance;

        private void Awake()
        {
            Instance = this;

            // The bundle file "cowmode" must sit in the same folder as this plugin's DLL.
            string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "cowmode");
            AssetBundle myBundle = AssetBundle.LoadFromFile(bundlePath);

            Item cowItem = myBundle.LoadAsset<Item>("Assets/cow/cow Item.asset");
            NetworkPrefabs.RegisterNetworkPrefab(cowItem.spawnPrefab);
            Utilities.FixMixerGroups(cowItem.spawnPrefab);

            // 50 is the scrap spawn rarity weight.
            Items.RegisterScrap(cowItem, 50, Levels.LevelTypes.All);

            TerminalNode cowTerminal = ScriptableObject.CreateInstance<TerminalNode>();
            cowTerminal.clearPreviousText = true;
            cowTerminal.displayText = "This is cow";
            // Price 0 makes the item free, and cowTerminal supplies its terminal text.
            Items.RegisterShopItem(cowItem, null, null, cowTerminal, 0);

            Logger.LogInfo($"LethalLib loaded!!");
        }
    }
}
