// Stand-in for the Unity engine: named objects, game objects with components (AddComponent runs a
// MonoBehaviour's Awake as Unity does), audio sources with a mixer group, and an asset bundle read
// from the placeholder text format (one asset a line: its name, then its components' type names;
// a line starting with "#" is a comment).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.Audio;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        /// <summary>Every game object created so far, oldest first, as the engine keeps them loaded.</summary>
        internal static readonly List<GameObject> Loaded = new List<GameObject>();
        internal readonly List<Component> Components = new List<Component>();

        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            Loaded.Add(this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType, true);
            component.gameObject = this;
            component.name = name;
            Components.Add(component);
            if (component is MonoBehaviour)
                componentType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                    ?.Invoke(component, null);
            return component;
        }

        public T GetComponentInChildren<T>() where T : Component => Components.OfType<T>().FirstOrDefault();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public class AudioSource : Component
    {
        public AudioMixerGroup outputAudioMixerGroup { get; set; }
    }

    /// <summary>Only aliased by the plugin.</summary>
    public static class Debug
    {
    }

    public class AssetBundle : Object
    {
        private readonly Dictionary<string, string[]> assets = new Dictionary<string, string[]>();
        private readonly Dictionary<string, GameObject> loaded = new Dictionary<string, GameObject>();

        public static AssetBundle LoadFromStream(Stream stream)
        {
            var bundle = new AssetBundle();
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length > 0 && !parts[0].StartsWith("#"))
                        bundle.assets[parts[0]] = parts.Skip(1).ToArray();
                }
            }
            return bundle;
        }

        /// <summary>The named blank prefab, the same one each time; null for a name the bundle lacks.</summary>
        public T LoadAsset<T>(string name) where T : Object
        {
            if (!assets.TryGetValue(name, out var componentTypes))
                return null;
            if (!loaded.TryGetValue(name, out var prefab))
            {
                prefab = new GameObject(name);
                foreach (var type in componentTypes)
                    prefab.AddComponent(typeof(Component).Assembly.GetType("UnityEngine." + type, true));
                loaded[name] = prefab;
            }
            return prefab as T;
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object
    {
    }
}
