/*
 * At plugin start, Awake loads an asset bundle stored beside the plugin assembly and takes one
 * Item from it. It then registers that item with LethalLib as spawnable scrap and as a shop item.
 */
namespace samyang;
using System;
using System.IO;
using System.Reflection;
using BepInEx;
using UnityEngine;

[BepInPlugin(GUID, Name, Version)]
public class Plugin : BaseUnityPlugin
{

    private const String GUID = "solsatix.samyang";
    private const String Name = "samyang";
    private const String Version = "0.0.1";

    public static Plugin Instance;

    void Awake()
    {
        Instance = this;
     
        // The bundle path is taken from the running DLL's folder, not the game's working
        // directory.
        string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "samyangmode");
        AssetBundle bundle = AssetBundle.LoadFromFile(bundlePath);
        Item samyangItem = bundle.LoadAsset<Item>("Assets/box/samyang Item.asset");

        // The prefab is registered for networking and its mixer groups are fixed before the item
        // is offered as scrap or for sale.
        LethalLib.Modules.NetworkPrefabs.RegisterNetworkPrefab(samyangItem.spawnPrefab);
        LethalLib.Modules.Utilities.FixMixerGroups(samyangItem.spawnPrefab);
        // 50 is the rarity weight, used on every level type.
        LethalLib.Modules.Items.RegisterScrap(samyangItem, 50, LethalLib.Modules.Levels.LevelTypes.All);

        TerminalNode terminalNode = ScriptableObject.CreateInstance<TerminalNode>();
        terminalNode.clearPreviousText = true;
        terminalNode.displayText = "This is samyangbox";
        // The two purchase nodes are null and the price is 0.
        LethalLib.Modules.Items.RegisterShopItem(samyangItem, null, null, terminalNode, 0);

        Logger.LogInfo("LethalLib loaded!!");
    }
}
