/*
 * Keeps the missions of countries other than the current one, rebuilt from save data so their
 * state survives a save cycle. LoadMissions clones each mission template for every foreign
 * country, fills the clone from that country's saved entry of the same type and may resume it.
 * SaveMissions turns the held clones back into save entries, keyed by country. SaveMissions
 * returns nothing until LoadMissions has run, because the dictionary is only created there.
 */
using System.Collections.Generic;

public class CrossCountryMissionUpdater
{
    private Dictionary<Country, List<Mission>> missionsFromOtherCountries;

    public Dictionary<Country, List<MissionSaveLoadDataV1>> SaveMissions()
    {
        var countryMissionsToSave = new Dictionary<Country, List<MissionSaveLoadDataV1>>();

        // Before any load the map is null, and the result is then an empty dictionary rather than
        // null.
        if (missionsFromOtherCountries != null && missionsFromOtherCountries.Count > 0)
        {
            foreach (KeyValuePair<Country, List<Mission>> countryMission in missionsFromOtherCountries)
            {
                var missionsSave = new List<MissionSaveLoadDataV1>();
                countryMission.Value.ForEach(x => { missionsSave.Add(x.Save()); });
                countryMissionsToSave.Add(countryMission.Key, missionsSave);
            }
        }

        return countryMissionsToSave;
    }

    public void LoadMissions(Dictionary<Country, CountryMissionsSaveLoadDataV1> countryMissions,
        List<Mission> missionTemplates, Country currentCountry)
    {
        missionsFromOtherCountries = new Dictionary<Country, List<Mission>>();

        foreach (var countryMissionData in countryMissions)
        {
            // The player's own country is skipped, so its missions are never held here.
            if (countryMissionData.Key == currentCountry) continue;

            var loadedMissions = new List<Mission>();

            foreach (Mission mission in missionTemplates)
            {
                // Each country gets fresh clones, so loading one country's data does not overwrite
                // the template's own target and progress.
                Mission loadedMission = mission.Copy();

                for (int j = 0; j < countryMissionData.Value.MissionsData.Count; j++)
                {
                    if (loadedMission.MissionType == countryMissionData.Value.MissionsData[j].MissionType)
                    {
                        loadedMission.LoadData(countryMissionData.Value.MissionsData[j]);

                        // A target above zero marks a mission that was running. Only templates
                        // implementing ICrossCountryMission are resumed, and ResumeMission can end
                        // the mission at once if progress already reached the target.
                        if (loadedMission.MissionTarget > 0)
                        {
                            if (mission is ICrossCountryMission)
                                loadedMission.ResumeMission();
                        }

                        // A template with no saved entry of its type is left out of that country's
                        // list.
                        loadedMissions.Add(loadedMission);
                        break;
                    }
                }
            }

            missionsFromOtherCountries.Add(countryMissionData.Key, loadedMissions);
        }
    }
}
