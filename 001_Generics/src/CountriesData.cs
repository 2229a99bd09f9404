/*
 * Serializable wrapper around the list of country entries, so the whole list can be read from or
 * written to one JSON object.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class CountriesData
{
    [SerializeField]
    List<CountryData> countries;

    public CountriesData (List<CountryData> countries)
    {
        this.countries = countries;
    }

    public List<CountryData> Countries 
    {
        get 
        {
            return countries;
        }
    }
}
