/*
 * Typed access helpers for dictionaries that map string keys to object values.
 */
using System.Collections.Generic;

static class DictionaryExtensions {
    /// <summary>
    /// The indexer and cast make this throw on a missing key (for the standard Dictionary) or on a
    /// value of another type.
    /// </summary>
    public static T Get<T>(this IDictionary<string, object> dictionary, string key) {
        return (T)dictionary[key];
    }

    /// <summary>
    /// Returns false and default(T) both for a missing key and for a value of the wrong type. A
    /// stored null also fails the is check.
    /// </summary>
    public static bool TryGet<T>(this IDictionary<string, object> dictionary, string key, out T value) {
        object item;
        if (dictionary.TryGetValue(key, out item) && item is T) {
            value = (T)item;
            return true;
        }

        value = default(T);
        return false;
    }

    public static void Set(this IDictionary<string, object> dictionary, string key, object value) {
        dictionary[key] = value;
    }
}
