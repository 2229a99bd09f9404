/*
 * Pairs one serialized asset of type T with its Country and exposes both read-only;
 * CountryDependantString is the string version.
 */
using System;
using UnityEngine;

[Serializable]
public abstract class CountryBasedAsset<T> : ICountryBasedAsset<T>
{
    [SerializeField]
    T asset;
    [SerializeField]
    Country country;

    public T Assets
    {
        get => asset;
    }

    public Country Country
    {
        get => country;
    }
}

[Serializable]
public class CountryDependantString : CountryBasedAsset<string> { }
