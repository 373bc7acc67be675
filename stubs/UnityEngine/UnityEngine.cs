// Stand-in for the Unity engine (UnityEngine.dll): only the members that the plugins and the
// stand-in loader call. It renders nothing and plays no sound; an asset bundle is a plain-text file
// (see README).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => Activator.CreateInstance<T>();
    }

    public class MonoBehaviour : Object
    {
    }

    public class GameObject : Object
    {
        private readonly List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject()
        {
        }

        public GameObject(string name)
        {
            this.name = name;
        }

        // As in Unity, the component's Awake runs at once, before AddComponent returns.
        public MonoBehaviour AddComponent(Type componentType)
        {
            var component = (MonoBehaviour)Activator.CreateInstance(componentType);
            components.Add(component);
            componentType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    }

    // A bundle file: a line at the left margin names an asset by its path; an indented
    // "field: path" line under it sets that field of the asset to the bundle's asset at that path.
    public class AssetBundle : Object
    {
        private readonly Dictionary<string, Dictionary<string, string>> assets = new Dictionary<string, Dictionary<string, string>>();

        // Null when there is no such file, as in Unity.
        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path))
                return null;
            var bundle = new AssetBundle { name = Path.GetFileName(path) };
            Dictionary<string, string> fields = null;
            foreach (var line in File.ReadLines(path).Where(line => line.Trim().Length > 0))
            {
                if (char.IsWhiteSpace(line[0]))
                {
                    var field = line.Split(new[] { ':' }, 2);
                    fields[field[0].Trim()] = field[1].Trim();
                }
                else
                    bundle.assets[line.Trim()] = fields = new Dictionary<string, string>();
            }
            return bundle;
        }

        // Null when the bundle holds no asset at that path, as in Unity.
        public T LoadAsset<T>(string name) where T : Object => (T)LoadAsset(name, typeof(T));

        private Object LoadAsset(string path, Type type)
        {
            if (!assets.TryGetValue(path, out var fields))
                return null;
            var asset = (Object)Activator.CreateInstance(type);
            asset.name = Path.GetFileNameWithoutExtension(path);
            foreach (var field in fields)
            {
                var info = type.GetField(field.Key);
                info.SetValue(asset, LoadAsset(field.Value, info.FieldType));
            }
            return asset;
        }
    }
}
