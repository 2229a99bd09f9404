/*
 * Serializable snapshot of time spent in the current country and the moment it was saved.
 * TimeManager creates it and measures elapsed seconds from CountrySaveDate.
 */
using System;
using UnityEngine;

[Serializable]
public class TimeCountrySaveLoadDataV1
{
    [SerializeField] private float    timeSpentInCountry;
    [SerializeField] private DateTime countrySaveDate;

    public TimeCountrySaveLoadDataV1(float timeSpentInCountry, DateTime countrySaveDate)
    {
        this.timeSpentInCountry = timeSpentInCountry;
        this.countrySaveDate    = countrySaveDate;
    }

    public float TimeSpentInCountry => timeSpentInCountry;

    public DateTime CountrySaveDate => countrySaveDate;
}
