// Stand-in for Unity's Resources, ScriptableObject and TextAsset (UnityEngine): text files from Engine.ResourcesRoot, registered or blank prefabs, blank assets.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));
        public static ScriptableObject CreateInstance(Type type) => Create(type, 0, type.Name);
        internal static ScriptableObject Create(Type type, int depth, string name)
        {
            var so = (ScriptableObject)Activator.CreateInstance(type, true);
            so.name = name;
            Engine.Fill(so, null, depth);
            Engine.liveAssets.Add(so);
            Engine.Call(so, "Awake");
            Engine.Call(so, "OnEnable");
            return so;
        }
    }

    public class TextAsset : Object
    {
        readonly byte[] data;
        public TextAsset() : this("") { }
        public TextAsset(string text) => data = Encoding.UTF8.GetBytes(text ?? "");
        internal TextAsset(byte[] bytes) => data = bytes;
        public string text => Encoding.UTF8.GetString(data);
        public byte[] bytes => data;
        public long dataSize => data.Length;
        public override string ToString() => text;
    }

    public static class Resources
    {
        internal static readonly Dictionary<(string, Type), Object> cache = new Dictionary<(string, Type), Object>();
        static string FileFor(string path)
        {
            var full = Path.Combine(Engine.ResourcesRoot, path.Replace('\\', '/'));
            var dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            return Directory.GetFiles(dir, Path.GetFileName(full) + ".*").FirstOrDefault(f => !f.EndsWith(".meta"));
        }
        internal static GameObject Prefab(string path)
        {
            GameObject go;
            if (cache.TryGetValue((path, typeof(GameObject)), out var o) && Object.Alive(o)) go = (GameObject)o;
            else
            {
                go = new GameObject(Path.GetFileName(path)) { autoAdd = true };
                Engine.MakeAsset(go);
                cache[(path, typeof(GameObject))] = go;
            }
            Engine.prefabs.TryGetValue(path, out go.prefabBuild);
            return go;
        }
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path) => Load(path, typeof(Object));
        public static Object Load(string path, Type type)
        {
            string f = null;
            if (type == typeof(Object)) type = (f = FileFor(path)) != null ? typeof(TextAsset) : typeof(GameObject);
            // A path with nothing behind it still gives a blank GameObject here. Unity's
            // Resources.Load gives null when nothing is at the path.
            if (type == typeof(GameObject)) return Prefab(path);
            if (typeof(Component).IsAssignableFrom(type)) return Prefab(path).GetComponent(type);
            if (cache.TryGetValue((path, type), out var o) && Object.Alive(o)) return o;
            if (type == typeof(TextAsset))
            {
                if ((f ??= FileFor(path)) == null) return null;
                o = new TextAsset(File.ReadAllBytes(f)) { name = Path.GetFileName(path) };
            }
            else if (typeof(ScriptableObject).IsAssignableFrom(type)) o = type.IsAbstract ? null : ScriptableObject.Create(type, 0, Path.GetFileName(path));
            else o = type.IsAbstract ? null : Engine.BlankAsset(type, Path.GetFileName(path));
            if (o != null) cache[(path, type)] = o;
            return o;
        }
        // The game only asks this for sprites, which the stand-in never lists: always empty.
        public static T[] LoadAll<T>(string path) where T : Object => Array.Empty<T>();
    }
}
