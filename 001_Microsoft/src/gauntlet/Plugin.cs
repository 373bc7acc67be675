using System.IO;
using System.Reflection;
using BepInEx;
using UnityEngine;
using LethalLib.Modules;
using static LethalLib.Modules.Levels;

namespace gauntlet
{
    /// <summary>
    /// BepInEx identifies the plugin by GUID, so keep it stable across releases.
    /// </summary>
    [BepInPlugin(GUID, Name, Version)]
    public class Plugin : BaseUnityPlugin
    {
        const string GUID = "solsatix.gauntlet";
        const string Name = "iphone";
        const string Version = "0.0.1";

        public static Plugin Instance;

        void Awake()
        {
            Instance = this;

            // The bundle file "gauntlet mode" must sit in the same folder as this DLL. If it is
            // missing, LoadFromFile returns null and the next line throws.
            string pathToMyAssetBundle = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "gauntlet mode");
            AssetBundle NewAssetBundle = AssetBundle.LoadFromFile(pathToMyAssetBundle);

            // The asset path must match the path stored inside the bundle; if it doesn't,
            // LoadAsset returns null and the spawnPrefab accesses below throw.
            Item gauntlet = NewAssetBundle.LoadAsset<Item>("Assets/gauntlet/gauntlet Item.asset");

            // Register item as network prefab
            NetworkPrefabs.RegisterNetworkPrefab(gauntlet.spawnPrefab);

            // Fix mixer groups
            Utilities.FixMixerGroups(gauntlet.spawnPrefab);

            // Register it as a new scrap item on all moons
            Items.RegisterScrap(gauntlet, 50, LevelTypes.All);

            // Create a custom terminal node
            TerminalNode myNode = ScriptableObject.CreateInstance<TerminalNode>();
            myNode.clearPreviousText = true;
            // This is the text the store shows when the item is inspected.
            myNode.displayText = "This is gauntlet";

            // Register it as a purchasable shop item
            Items.RegisterShopItem(gauntlet, null, null, myNode, 0);

            Logger.LogInfo($"LethalLib loaded!!");
        }
    }
}
