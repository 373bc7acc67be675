// Stand-in for the BepInEx plugin loader (BepInEx.dll): the plugin attribute, the plugin base
// class with its logger, and the chainloader that starts every plugin in a plugins folder.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx.Logging;
using UnityEngine;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
        }

        public string GUID { get; }

        public string Name { get; }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected BaseUnityPlugin()
        {
            Logger = Logging.Logger.CreateLogSource(GetType().GetCustomAttribute<BepInPlugin>().Name);
        }

        protected ManualLogSource Logger { get; }
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
        public ManualLogSource(string sourceName)
        {
            SourceName = sourceName;
        }

        public string SourceName { get; }

        public void LogInfo(object data) => Console.WriteLine($"[Info   : {SourceName}] {data}");

        public void LogError(object data) => Console.Error.WriteLine($"[Error  : {SourceName}] {data}");
    }

    public static class Logger
    {
        public static ManualLogSource CreateLogSource(string sourceName) => new ManualLogSource(sourceName);
    }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        private static readonly ManualLogSource Log = Logging.Logger.CreateLogSource("BepInEx");

        // The one object that every plugin is added to as a component.
        private static readonly GameObject ManagerObject = new GameObject("BepInEx_Manager");

        // Adds each class marked BepInPlugin in each DLL under the folder to the manager object, so
        // that its Awake runs; a plugin that throws is logged and the others still load.
        public static void Start(string pluginsPath)
        {
            foreach (var dll in Directory.GetFiles(pluginsPath, "*.dll", SearchOption.AllDirectories).OrderBy(dll => dll))
            {
                foreach (var type in Assembly.LoadFrom(dll).GetTypes())
                {
                    var plugin = type.GetCustomAttribute<BepInPlugin>();
                    if (plugin == null)
                        continue;
                    try
                    {
                        ManagerObject.AddComponent(type);
                    }
                    catch (Exception e)
                    {
                        Log.LogError($"Error loading [{plugin.GUID}]: {e}");
                    }
                }
            }
        }
    }
}
