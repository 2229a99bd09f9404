/*
 * Top-level serializable missions save record: each country's mission data keyed by Country, plus
 * the number of mission skips still available. It is filled once by the constructor and read
 * through getters.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class MissionsSaveLoadDataV1
{
    [UnityEngine.SerializeField]
    private Dictionary<Country, CountryMissionsSaveLoadDataV1> countryMissionsData;
    [UnityEngine.SerializeField]
    private int availableMissionSkips;

    public MissionsSaveLoadDataV1(Dictionary<Country, CountryMissionsSaveLoadDataV1> countryMissionsData, int availableMissionSkips)
    {
        this.countryMissionsData = countryMissionsData;
        this.availableMissionSkips = availableMissionSkips;
    }

    public Dictionary<Country, CountryMissionsSaveLoadDataV1> CountryMissionsData { get { return countryMissionsData; } }

    public int AvailableMissionSkips { get { return availableMissionSkips; } }
}
