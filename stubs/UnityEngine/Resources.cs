// Stand-in for the Unity engine (UnityEngine.Resources, TextAsset): files under Resources/ beside the build.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        /// <summary>
        /// path.prefab is a GameObject, path.txt a TextAsset; the same path gives the same asset each time.
        /// </summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (!assets.TryGetValue(path, out Object asset))
            {
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
                if (File.Exists(file + ".prefab"))
                {
                    asset = LoadPrefab(Path.GetFileName(path), File.ReadAllLines(file + ".prefab"));
                }
                else if (File.Exists(file + ".txt"))
                {
                    asset = new TextAsset(File.ReadAllText(file + ".txt"));
                }
                assets[path] = asset;
            }
            return systemTypeInstance.IsInstanceOfType(asset) ? asset : null;
        }

        // A placeholder prefab has a line an object: its path under the root (empty for the root),
        // a colon, then the full names of its components.
        private static GameObject LoadPrefab(string name, string[] lines)
        {
            GameObject root = new GameObject(name, false);
            foreach (string line in lines)
            {
                string[] parts = line.Split(':');
                Transform target = root.transform;
                foreach (string part in parts[0].Split('/', StringSplitOptions.RemoveEmptyEntries))
                {
                    Transform child = target.Find(part);
                    if (child == null)
                    {
                        child = new GameObject(part, false).transform;
                        child.SetParent(target);
                    }
                    target = child;
                }
                foreach (string typeName in parts[1].Split(' ', StringSplitOptions.RemoveEmptyEntries))
                {
                    target.gameObject.AddComponent(FindType(typeName));
                }
            }
            return root;
        }

        private static Type FindType(string fullName)
        {
            foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type type = assembly.GetType(fullName);
                if (type != null)
                {
                    return type;
                }
            }
            throw new TypeLoadException(fullName);
        }
    }

    public sealed class TextAsset : Object
    {
        internal TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; }
    }
}
