using System;
using UnityEngine;

/// <summary>
/// Save version name, serialized by Unity through its private field.
/// </summary>
[Serializable]
public class GameSaveVersion {
    [SerializeField]
    string name;

    public GameSaveVersion(string name) {
        this.name = name;
    }

    public string Name {
        get {
            return name;
        }
    }
}
