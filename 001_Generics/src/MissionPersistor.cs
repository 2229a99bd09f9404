/*
 * Turns a list of missions into save entries, and applies saved entries back to existing missions
 * by matching their mission type.
 */
using System.Collections.Generic;

public class MissionPersistor
{
    public List<MissionSaveLoadDataV1> Save(List<Mission> missions)
    {
        List<MissionSaveLoadDataV1> missionsSave = new List<MissionSaveLoadDataV1>();
        for (int i = 0; i < missions.Count; i++)
        {
            missionsSave.Add(missions[i].Save());
        }

        return missionsSave;
    }

    public Mission Load(List<MissionSaveLoadDataV1> missionsData, List<Mission> missions)
    {
        Mission lastMission = null;
        var missionCopies = new List<Mission>();
        // The loop runs over a copy of the list, but the copy holds the same Mission objects, so
        // loading changes the caller's missions.
        missionCopies.AddRange(missions);
        foreach (var mission in missionCopies)
        {
            for (int j = 0; j < missionsData.Count; j++)
            {
                if (mission.MissionType == missionsData[j].MissionType)
                {
                    mission.LoadData(missionsData[j]);
                    if (missionsData[j].MissionTarget > 0)
                        lastMission = mission;

                    // Each entry is removed from the caller's list once used, so it cannot match a
                    // second mission of the same type.
                    missionsData.Remove(missionsData[j]);
                    break;
                }
            }
        }

        // This is the last mission in list order whose saved target is above zero. For example,
        // Chop at 0 followed by Tap at 50 gives Tap. It is null if no mission qualifies.
        return lastMission;
    }
}
