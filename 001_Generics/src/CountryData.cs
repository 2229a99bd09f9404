/*
 * Describes one country. Its serialized fields hold the enum name, the localization tag, two
 * sprite paths and three data-file paths. Both constructors resolve the enum value, the localized
 * name and both sprites immediately, so those properties are valid only on instances built through
 * a constructor.
 */
using System;
using UnityEngine;

[Serializable]
public class CountryData
{
    [SerializeField]
    string country;
    [SerializeField]
    string countryNameTag;
    [SerializeField]
    string flagIconPath;
    [SerializeField]
    string countrySymbolIconPath;

    [SerializeField]
    string cheferyFactorsFilePath;
    [SerializeField]
    string decorationsDataFilePath;
    [SerializeField]
    string investmentsDataFilePath;

    IResourcesLoader resourcesLoader;
    IScriptLocalization scriptLocalizationAdapter;

    /// <summary>
    /// Every constructor argument is stored as given. The four computed properties are then derived
    /// from them.
    /// </summary>
    public CountryData (string country, string countryNameTag, string flagIconPath, string countrySymbolIconPath, string cheferyFactorsFilePath, string decorationsDataFilePath, string investmentsDataFilePath, IResourcesLoader resourcesLoader, IScriptLocalization scriptLocalizationAdapter)
    {
        this.country = country;
        this.countryNameTag = countryNameTag;
        this.flagIconPath = flagIconPath;
        this.countrySymbolIconPath = countrySymbolIconPath;
        this.cheferyFactorsFilePath = cheferyFactorsFilePath;
        this.decorationsDataFilePath = decorationsDataFilePath;
        this.investmentsDataFilePath = investmentsDataFilePath;
        this.resourcesLoader = resourcesLoader;
        this.scriptLocalizationAdapter = scriptLocalizationAdapter;
            
        // Enum.Parse is case-sensitive and throws if the string is not a declared Country name. A
        // bad "country" value therefore fails construction.
        this.Country = (Country)Enum.Parse(typeof(Country), country);
        CountryName = scriptLocalizationAdapter.Get(countryNameTag);
        FlagSprite = resourcesLoader.LoadSprite(flagIconPath);
        CountrySymbolSprite = resourcesLoader.LoadSprite(countrySymbolIconPath);
    }

    /// <summary>
    /// Copy constructor for an entry read from serialized data. It takes only the source's stored
    /// strings, not its computed properties, and re-resolves the name and sprites with the loader
    /// and localization passed in here.
    /// </summary>
    public CountryData (CountryData countryData, IResourcesLoader resourcesLoader, IScriptLocalization scriptLocalizationAdapter)
    {
        this.country = countryData.country;
        this.countryNameTag = countryData.countryNameTag;
        this.flagIconPath = countryData.flagIconPath;
        this.countrySymbolIconPath = countryData.countrySymbolIconPath;
        // The three file paths are read through the source's public getters. They return the same
        // backing fields, so the result matches a direct field copy.
        this.cheferyFactorsFilePath = countryData.CheferyFactorsFilePath;
        this.decorationsDataFilePath = countryData.DecorationsDataFilePath;
        this.investmentsDataFilePath = countryData.InvestmentsDataFilePath;
        this.resourcesLoader = resourcesLoader;
        this.scriptLocalizationAdapter = scriptLocalizationAdapter;
            
        this.Country = (Country)Enum.Parse(typeof(Country), country);
        CountryName = scriptLocalizationAdapter.Get(countryNameTag);
        FlagSprite = resourcesLoader.LoadSprite(flagIconPath);
        CountrySymbolSprite = resourcesLoader.LoadSprite(countrySymbolIconPath);
    }

    /// <summary>
    /// Set only by the constructors. The private setters keep these values fixed for the object's
    /// lifetime.
    /// </summary>
    public Country Country { get; private set; }

    public string CountryName { get; private set; }

    public Sprite FlagSprite { get; private set; }

    public Sprite CountrySymbolSprite { get; private set; }

    /// <summary>
    /// Exposes the serialized path unchanged. Any loading of the file it names happens elsewhere.
    /// </summary>
    public string CheferyFactorsFilePath {
        get {
            return cheferyFactorsFilePath;
        }
    }

    public string DecorationsDataFilePath {
        get {
            return decorationsDataFilePath;
        }
    }

    public string InvestmentsDataFilePath {
        get {
            return investmentsDataFilePath;
        }
    }
}
