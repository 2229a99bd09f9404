/*
 * ScriptableObject holding a serialized list of country-tagged entries and returning the asset for
 * a requested country; CountryBasedColor is the Color entry type.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CountryDependantAsset<CountryBasedAsset, AssetType> : ScriptableObject where CountryBasedAsset : global::CountryBasedAsset<AssetType>
{
    [SerializeField] List<CountryBasedAsset> options = new List<CountryBasedAsset>();

    public AssetType GetOptionForCountry(Country currentCountry)
    {
        // Find returns the first matching entry, so with duplicate countries the earliest one
        // wins, and a missing country throws.
        CountryBasedAsset option = options.Find((x) => x.Country.Equals(currentCountry));

        if (option == null)
            throw new ArgumentException($"{currentCountry.ToString()} is not supported.");

        return option.Assets;
    }
}

[Serializable]
public class CountryBasedColor : CountryBasedAsset<Color> { }
