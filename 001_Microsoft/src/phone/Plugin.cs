/*
 * On load, reads an asset bundle named "phonemode" from the plugin's own folder, takes the phone
 * item from it, and registers that item with LethalLib as scrap on every level type and as a shop
 * item.
 */
using BepInEx;
using BepInEx.Logging;
using LethalLib.Modules;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace phone
{
    [BepInPlugin(GUID, Name, Version)]
    public class Plugin : BaseUnityPlugin
    {
        private const string GUID = "solsatix.phone";
        private const string Name = "phone";
        private const string Version = "0.0.1";

        public static Plugin Instance;

        private void Awake()
        {

            Instance = this;

            // The bundle file must sit beside this plugin's assembly.
            string phonemode = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "phonemode");

            AssetBundle phonebundle = AssetBundle.LoadFromFile(phonemode);

            Item phone = phonebundle.LoadAsset<Item>("Assets/phone/phone Item.asset");

            NetworkPrefabs.RegisterNetworkPrefab(phone.spawnPrefab);
            Utilities.FixMixerGroups(phone.spawnPrefab);
            // 100 is the scrap rarity weight.
            Items.RegisterScrap(phone, 100, LethalLib.Modules.Levels.LevelTypes.All);

            TerminalNode nodePhone = ScriptableObject.CreateInstance<TerminalNode>();
            nodePhone.clearPreviousText = true;
            nodePhone.displayText = "This is phone";

            // Passes no buy or confirm nodes, uses nodePhone as the info text, and sets the price
            // to 0.
            Items.RegisterShopItem(phone, null, null, nodePhone, 0);

            Logger.LogInfo("LethalLib loaded!!");
        }
    }
}
