// Stand-in for Unity's PlayerPrefs (UnityEngine): kept in <persistentDataPath>/PlayerPrefs.json, written on every Set and on Save.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        sealed class Store { public Dictionary<string, int> ints { get; set; } = new(); public Dictionary<string, float> floats { get; set; } = new(); public Dictionary<string, string> strings { get; set; } = new(); }
        static Store store;
        static string loadedFrom;
        static readonly object gate = new object();
        static string FilePath => Path.Combine(Engine.PersistentDataPath, "PlayerPrefs.json");
        internal static void Forget() { lock (gate) { store = null; loadedFrom = null; } }
        static Store S
        {
            get
            {
                var p = FilePath;
                if (store == null || loadedFrom != p)
                {
                    loadedFrom = p;
                    try { store = File.Exists(p) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(p)) : null; } catch { store = null; }
                    store ??= new Store();
                }
                return store;
            }
        }
        public static void Save() { lock (gate) File.WriteAllText(FilePath, JsonSerializer.Serialize(S)); }
        static void Set<T>(Dictionary<string, T> d, string key, T v) { lock (gate) { S.ints.Remove(key); S.floats.Remove(key); S.strings.Remove(key); d[key] = v; } Save(); }
        public static void SetInt(string key, int value) => Set(S.ints, key, value);
        public static void SetFloat(string key, float value) => Set(S.floats, key, value);
        public static void SetString(string key, string value) => Set(S.strings, key, value);
        public static int GetInt(string key, int defaultValue = 0) { lock (gate) return S.ints.TryGetValue(key, out var v) ? v : defaultValue; }
        public static float GetFloat(string key, float defaultValue = 0f) { lock (gate) return S.floats.TryGetValue(key, out var v) ? v : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { lock (gate) return S.strings.TryGetValue(key, out var v) ? v : defaultValue; }
        public static bool HasKey(string key) { lock (gate) return S.ints.ContainsKey(key) || S.floats.ContainsKey(key) || S.strings.ContainsKey(key); }
        public static void DeleteKey(string key) { lock (gate) { S.ints.Remove(key); S.floats.Remove(key); S.strings.Remove(key); } Save(); }
        public static void DeleteAll() { lock (gate) store = new Store(); Save(); }
    }
}
