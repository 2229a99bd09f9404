/*
 * Lets a ScriptableObject hold one value per platform. Each entry pairs a serialized value with a
 * Platform, and GetOptionForPlatform returns the value of the entry for the given platform.
 * PlatformDependantBool is the bool version that can be created from the asset menu.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public abstract class PlatformBasedAsset<T> : IPlatformBasedAsset<T>
{
    [SerializeField]
    private T value;

    [SerializeField]
    private Platform platform;

    public T Value => value;
    public Platform Platform => platform;
}

[Serializable]
public class PlatformDependantAsset<PlatformBasedValue, Variable> : ScriptableObject
where PlatformBasedValue : PlatformBasedAsset<Variable>
{
    [SerializeField]
    private List<PlatformBasedValue> options = new List<PlatformBasedValue>();

    public Variable GetOptionForPlatform(Platform platform)
    {
        // Find returns the first entry whose platform matches, so later duplicates for the same
        // platform are ignored.
        var checkedVariable = options.Find(x => x.Platform.Equals(platform));
        // An empty list, or one without the requested platform, throws instead of returning a
        // default value.
        if (checkedVariable == null) throw new ArgumentException(platform + " is not supported.");
        return checkedVariable.Value;
    }
}

[Serializable]
public class PlatformBasedBool : PlatformBasedAsset<bool> { }


/// <summary>
/// Adds a Bool entry under the asset creation menu so designers can author per-platform flags.
/// </summary>
[CreateAssetMenu(fileName = "Bool", menuName = "Enum Based Assets/Platform/Bool")]
public class PlatformDependantBool : PlatformDependantAsset<PlatformBasedBool, bool> { }
