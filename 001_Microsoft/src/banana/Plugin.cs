using BepInEx;
using System.IO;
using System.Reflection;
using UnityEngine;
using LethalLib.Modules;

namespace banana
{
    /// <summary>
    /// GUID, Name and Version identify the plugin to BepInEx.
    /// </summary>
    [BepInPlugin(GUID, Name, Version)]
    
    
    public class Plugin : BaseUnityPlugin
    {
        private const string GUID = "solsatix.banana";
        private const string Name = "phone";
        private const string Version = "0.0.1";

        public static Plugin Instance;

        void Awake()
        {
            Instance = this;
            // Loads the bundle file "bananamode" from the folder holding this DLL; if it is
            // missing, bundle is null and the next line throws.
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var bundle = AssetBundle.LoadFromFile(Path.Combine(dir, "bananamode"));
            var bananaItem = bundle.LoadAsset<Item>("Assets/banana/banana Item.asset");
            
            // The spawn prefab is registered with LethalLib's network prefab list before the item
            // is used as scrap or in the shop.
            LethalLib.Modules.NetworkPrefabs.RegisterNetworkPrefab(bananaItem.spawnPrefab);
            LethalLib.Modules.Utilities.FixMixerGroups(bananaItem.spawnPrefab);
            // Rarity weight 100 on every level type.
            LethalLib.Modules.Items.RegisterScrap(bananaItem, 100, LethalLib.Modules.Levels.LevelTypes.All);
            var bananaInfo = ScriptableObject.CreateInstance<TerminalNode>();
            bananaInfo.clearPreviousText = true;
            bananaInfo.displayText = "This is banana";

            // Price 0; bananaInfo is the terminal text for the item.
            LethalLib.Modules.Items.RegisterShopItem(bananaItem, null, null, bananaInfo, 0);

            Logger.LogInfo("LethalLib loaded!!");
        }
    }

}
