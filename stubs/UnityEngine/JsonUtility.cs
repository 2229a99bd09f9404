// Stand-in for Unity's JsonUtility (UnityEngine): Unity's field rules (public or [SerializeField], [Serializable] nested types, arrays/lists, enums as numbers) over System.Text.Json.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using UnityEngine.Serialization;

namespace UnityEngine
{
    public static class JsonUtility
    {
        public static string ToJson(object obj) => ToJson(obj, false);
        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            var ms = new MemoryStream();
            using (var w = new Utf8JsonWriter(ms, new JsonWriterOptions { Indented = prettyPrint, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
                WriteObject(w, obj, 0);
            return Encoding.UTF8.GetString(ms.ToArray());
        }
        public static T FromJson<T>(string json) => (T)FromJson(json, typeof(T));
        public static object FromJson(string json, Type type)
        {
            if (string.IsNullOrEmpty(json)) return null;
            if (typeof(Object).IsAssignableFrom(type)) throw new ArgumentException("Cannot deserialize JSON to new instances of type '" + type.Name + ".'");
            var obj = Engine.New(type);
            FromJsonOverwrite(json, obj);
            return obj;
        }
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            if (string.IsNullOrEmpty(json) || objectToOverwrite == null) return;
            using var doc = JsonDocument.Parse(json, new JsonDocumentOptions { AllowTrailingCommas = true, CommentHandling = JsonCommentHandling.Skip });
            ReadInto(doc.RootElement, objectToOverwrite, 0);
        }

        static bool Nested(Type t) => (t.IsValueType && !t.IsPrimitive && !t.IsEnum && Engine.UserSerializable(t)) || Engine.IsSerializableClass(t);
        static Type Element(Type t) => t.IsArray ? t.GetElementType() : Engine.IsList(t) ? t.GetGenericArguments()[0] : null;
        static bool Supported(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || Nested(t)) return true;
            var e = Element(t);
            return e != null && Element(e) == null && Supported(e);
        }

        static void WriteObject(Utf8JsonWriter w, object obj, int depth)
        {
            (obj as ISerializationCallbackReceiver)?.OnBeforeSerialize();
            w.WriteStartObject();
            if (depth < 10)
                foreach (var f in Engine.SerializedFields(obj.GetType()))
                    if (Supported(f.FieldType)) { w.WritePropertyName(f.Name); WriteValue(w, f.GetValue(obj), f.FieldType, depth); }
            w.WriteEndObject();
        }
        static void WriteValue(Utf8JsonWriter w, object v, Type t, int depth)
        {
            if (t == typeof(string)) { w.WriteStringValue((string)v ?? ""); return; }
            if (t == typeof(bool)) { w.WriteBooleanValue((bool)v); return; }
            if (t.IsEnum) t = Enum.GetUnderlyingType(t);
            if (t == typeof(float)) { w.WriteNumberValue((float)v); return; }
            if (t == typeof(double)) { w.WriteNumberValue((double)v); return; }
            if (t == typeof(ulong)) { w.WriteNumberValue((ulong)v); return; }
            if (t.IsPrimitive) { w.WriteNumberValue(Convert.ToInt64(v)); return; }
            if (typeof(Object).IsAssignableFrom(t))
            {
                w.WriteStartObject(); w.WriteNumber("instanceID", Object.Alive(v as Object) ? ((Object)v).GetInstanceID() : 0); w.WriteEndObject();
                return;
            }
            var e = Element(t);
            if (e != null)
            {
                w.WriteStartArray();
                if (v != null) foreach (var x in (IEnumerable)v) WriteValue(w, x, e, depth + 1);
                w.WriteEndArray();
                return;
            }
            WriteObject(w, v ?? Engine.New(t), depth + 1);
        }

        static void ReadInto(JsonElement el, object obj, int depth)
        {
            if (el.ValueKind != JsonValueKind.Object) return;
            foreach (var f in Engine.SerializedFields(obj.GetType()))
            {
                if (!Supported(f.FieldType)) continue;
                if (!el.TryGetProperty(f.Name, out var p))
                {
                    var old = f.GetCustomAttributes<FormerlySerializedAsAttribute>().FirstOrDefault(a => el.TryGetProperty(a.oldName, out _));
                    if (old == null) continue;
                    el.TryGetProperty(old.oldName, out p);
                }
                try { f.SetValue(obj, ReadValue(p, f.FieldType, f.GetValue(obj), depth)); }
                catch (Exception e) when (e is FormatException || e is InvalidOperationException || e is OverflowException) { }
            }
            (obj as ISerializationCallbackReceiver)?.OnAfterDeserialize();
        }
        static object ReadValue(JsonElement p, Type t, object current, int depth)
        {
            if (t == typeof(string)) return p.ValueKind == JsonValueKind.String ? p.GetString() : p.ValueKind == JsonValueKind.Null ? "" : p.GetRawText();
            if (t == typeof(bool)) return p.ValueKind == JsonValueKind.True || (p.ValueKind == JsonValueKind.Number && p.GetDouble() != 0);
            if (t.IsEnum)
            {
                if (p.ValueKind == JsonValueKind.String) return Enum.Parse(t, p.GetString(), true);
                return Enum.ToObject(t, Convert.ChangeType(Math.Truncate(p.GetDouble()), Enum.GetUnderlyingType(t)));
            }
            if (t == typeof(float)) return (float)p.GetDouble();
            if (t == typeof(double)) return p.GetDouble();
            if (t.IsPrimitive) return p.TryGetInt64(out var l) ? Convert.ChangeType(l, t) : Convert.ChangeType(Math.Truncate(p.GetDouble()), t);
            if (typeof(Object).IsAssignableFrom(t)) return current;
            var e = Element(t);
            if (e != null)
            {
                if (p.ValueKind != JsonValueKind.Array) return current;
                var items = p.EnumerateArray().Select(x => ReadValue(x, e, null, depth + 1)).ToList();
                if (t.IsArray) { var a = Array.CreateInstance(e, items.Count); for (int i = 0; i < items.Count; i++) a.SetValue(items[i], i); return a; }
                var list = (IList)Activator.CreateInstance(t);
                foreach (var x in items) list.Add(x);
                return list;
            }
            if (p.ValueKind != JsonValueKind.Object || depth >= 10) return current;
            var n = Engine.New(t);
            ReadInto(p, n, depth + 1);
            return n;
        }
    }
}
