using UnityEngine;

/// <summary>
/// Reads the downloaded rule files into Unity-serializable data classes.
/// </summary>
public class JsonConverter
{
    public T ObjectFromJson<T>(string json)
    {
        return JsonUtility.FromJson<T>(json);
    }
}
