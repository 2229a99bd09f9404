/*
 * Exposes Unity's per-user persistent data directory through one static property.
 */
using UnityEngine;

public static class ApplicationData
{
    public static string PersistentPath => Application.persistentDataPath;
}
