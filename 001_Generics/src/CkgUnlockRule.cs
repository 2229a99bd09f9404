/*
 * Serialized unlock condition whose source and country strings are lowercased and parsed into
 * enums on every property read, so the stored text must match a lowercase enum member name.
 */
using System;
using UnityEngine;

[Serializable]
public class CkgUnlockRule
{
    [SerializeField]
    private string source;

    [SerializeField]
    private float value;

    [SerializeField]
    private string country;

    public CkgUnlockRule(string source, float value, string country)
    {
        this.source = source;
        this.value = value;
        this.country = country;
    }

    public CkgUnlockSource Source
    {
        // Enum.Parse throws when no member matches.
        get { return (CkgUnlockSource) Enum.Parse(typeof (CkgUnlockSource), source.ToLower()); }
    }

    public float Value
    {
        get { return value; }
    }

    public Country Country
    {
        get { return (Country) Enum.Parse(typeof (Country), country.ToLower()); }
    }
}
