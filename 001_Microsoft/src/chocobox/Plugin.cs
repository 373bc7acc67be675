/*
 * At plugin startup, loads an asset bundle stored beside the plugin assembly, takes one Item from
 * it and registers it through LethalLib as a network prefab, as scrap on every level type and as a
 * shop item. Awake does all of this once, after storing itself in the static Instance.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using LethalLib.Modules;
using UnityEngine;

namespace chocobox
{
    [BepInPlugin(GUID, Name, Version)]
    public class Plugin : BaseUnityPlugin
    {
        private const string GUID = "solsatix.choco";
        private const string Name = "choco";
        private const string Version = "0.0.1";
        public static Plugin Instance;

        private void Awake()
        {
            Instance = this;

            // The bundle path is built from the loaded DLL's own folder, so the bundle file must
            // sit next to the assembly.
            string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "chocomode");
            AssetBundle bundle = AssetBundle.LoadFromFile(bundlePath);


            var boxItem = bundle.LoadAsset<Item>("Assets/choco/choco Item.asset");
            NetworkPrefabs.RegisterNetworkPrefab(boxItem.spawnPrefab);
            Utilities.FixMixerGroups(boxItem.spawnPrefab);
            // 50 is the scrap rarity weight passed to LethalLib.
            Items.RegisterScrap(boxItem, 50, LethalLib.Modules.Levels.LevelTypes.All);

            TerminalNode node = ScriptableObject.CreateInstance<TerminalNode>();
            node.clearPreviousText = true;
            node.displayText = "This is choco";

            // Price 0 lists the item for free, and the node supplies its terminal info text.
            Items.RegisterShopItem(boxItem, null, null, node, 0);

            Logger.LogInfo($"LethalLib loaded!!");
        }
    }
}
