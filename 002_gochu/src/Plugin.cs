using BepInEx;
using System.IO;
using System.Reflection;
using UnityEngine;
using LethalLib.Modules;

namespace gochu
{
    /// <summary>
    /// Other plugins refer to this plugin through GUID, so changing it breaks them.
    /// </summary>
    [BepInPlugin(GUID, Name, Version)]    // Add the attribute to your class
    public class Plugin : BaseUnityPlugin
    {
        private const string GUID = "examplemodder.gochu"; // this should be unique. consider using package namespaces
        private const string Name = "gochu"; // use the name of your plugin
        private const string Version = "1.0.7"; // versions according to ThunderStore or Github. Adhere to SemVer https://semver.org/
        public static Plugin Instance;

        private void Awake()    // Called when the plugin is loaded
        {
            Instance = this;

            // The bundle file "gochumode" is expected to sit beside the plugin DLL, so moving the
            // DLL without it breaks loading.
            string bundlePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "gochumode");

            AssetBundle bundle = AssetBundle.LoadFromFile(bundlePath);

            Item gochu = bundle.LoadAsset<Item>("Assets/gochu/gochu Item.asset");

            // The prefab must be registered for networking before joining a lobby, or clients
            // cannot spawn it.
            NetworkPrefabs.RegisterNetworkPrefab(gochu.spawnPrefab);

            Utilities.FixMixerGroups(gochu.spawnPrefab);

            TerminalNode gochuInfo = ScriptableObject.CreateInstance<TerminalNode>();
            gochuInfo.clearPreviousText = true;
            gochuInfo.displayText = "This is gochu";

            // The null arguments leave the buy and confirm nodes to LethalLib; only the info text
            // is custom.
            Items.RegisterShopItem(gochu, null, null, infoNode: gochuInfo, price: 1000);

            var itemComponent = gochu.spawnPrefab.GetComponent<Shovel>();

            Logger.LogInfo("LethalLib loaded!!");
        }
    }
}
