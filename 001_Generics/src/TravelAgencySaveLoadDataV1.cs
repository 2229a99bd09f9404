/*
 * Serializable snapshot of the travel state: current and previous country, least and most visited
 * country, and the unlock flag. It is written by TravelAgency.SaveTravelAgencyData and read back
 * by LoadUsingData. The values are set once and only read afterwards.
 */
using UnityEngine;
using System;

[Serializable]
public class TravelAgencySaveLoadDataV1
{
    [SerializeField]
    Country previousCountry;
    [SerializeField]
    Country currentCountry;
    [SerializeField]
    Country countryLeastVisited;
    [SerializeField]
    Country countryMostVisited;
    [SerializeField]
    bool travelingUnlocked;

    /// <summary>
    /// The constructor takes current before previous, the reverse of the field declaration order.
    /// Callers must follow the parameter order.
    /// </summary>
    public TravelAgencySaveLoadDataV1 (Country currentCountry, Country previousCountry, Country countryLeastVisited, Country countryMostVisited, bool travelingUnlocked)
    {
        this.currentCountry = currentCountry;
        this.previousCountry = previousCountry;
        this.countryLeastVisited = countryLeastVisited;
        this.countryMostVisited = countryMostVisited;
        this.travelingUnlocked = travelingUnlocked;
    }

    public Country PreviousCountry 
    { 
        get 
        {
            return previousCountry;
        } 
    }

    public Country CurrentCountry 
    { 
        get 
        {
            return currentCountry;
        } 
    }

    public Country CountryLeastVisited 
    { 
        get 
        {
            return countryLeastVisited;
        } 
    }

    public Country CountryMostVisited 
    { 
        get 
        {
            return countryMostVisited;
        } 
    }

    /// <summary>
    /// Restored directly as TravelAgency.TravelingUnlocked. When true, no unlocker is created on
    /// load.
    /// </summary>
    public bool TravelingUnlocked 
    { 
        get 
        {
            return travelingUnlocked;
        } 
    }
}
