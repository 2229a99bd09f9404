using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

/// <summary>
/// Reads and writes a Dictionary with string keys as a JSON object, each value through the serializer.
/// </summary>
public class DictionaryConverter : Newtonsoft.Json.JsonConverter
{
    public override bool CanConvert(Type objectType)
    {
        // Accepts only Dictionary<string, X>. Keys are written as property names unchanged.
        return objectType.IsGenericType && objectType.GetGenericTypeDefinition() == typeof(Dictionary<,>)
               && objectType.GetGenericArguments()[0] == typeof(string);
    }

    public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
    {
        // A JSON null gives a null dictionary, not an empty one.
        if (reader.TokenType == JsonToken.Null) return null;
        var valueType = objectType.GetGenericArguments()[1];
        // Builds the exact requested type. Each value goes back through the serializer, so nested
        // converters still apply. A repeated key keeps its last value.
        var result = (IDictionary) Activator.CreateInstance(objectType);
        foreach (var property in JObject.Load(reader).Properties())
        {
            result[property.Name] = property.Value.ToObject(valueType, serializer);
        }
        return result;
    }

    public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
    {
        writer.WriteStartObject();
        foreach (DictionaryEntry entry in (IDictionary) value)
        {
            writer.WritePropertyName((string) entry.Key);
            serializer.Serialize(writer, entry.Value);
        }
        writer.WriteEndObject();
    }
}
