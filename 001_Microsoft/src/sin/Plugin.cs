/*
 * Loads one item from an asset bundle beside the plugin assembly on startup, registers its prefab
 * for networking, and lists it as scrap and as a free shop item.
 */
using BepInEx;
using UnityEngine;
using System.IO;
using System.Reflection;
using LethalLib.Modules;

namespace sin;

[BepInPlugin(GUID, Name, Version)]
public class Plugin : BaseUnityPlugin
{
    private const string GUID = "solsatix.sin";
    private const string Name = "sin";
    private const string Version = "0.0.1";

    public static Plugin Instance;

    void Awake()
    {

        Instance = this;

        string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "sinmode");
        AssetBundle bundle = AssetBundle.LoadFromFile(bundlePath);

        Item sinItem = bundle.LoadAsset<Item>("Assets/sin/sin Item.asset");

        NetworkPrefabs.RegisterNetworkPrefab(sinItem.spawnPrefab);

        Utilities.FixMixerGroups(sinItem.spawnPrefab);
        // The 50 is the item's spawn rarity weight across all level types.
        Items.RegisterScrap(sinItem, 50, LethalLib.Modules.Levels.LevelTypes.All);

        TerminalNode terminalNode = ScriptableObject.CreateInstance<TerminalNode>();
        terminalNode.clearPreviousText = true;
        terminalNode.displayText = $"This is sin";

        // The price is 0, and the node built above supplies the item's terminal info text.
        Items.RegisterShopItem(sinItem, null, null, terminalNode, 0);

        Logger.LogInfo("LethalLib loaded!!");
    }
}
