/*
 * Serializable snapshot of one country's missions: a reward modifier record and the list of
 * per-mission records. Both are set once in the constructor and read back through getters that
 * return the stored references.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class CountryMissionsSaveLoadDataV1
{
    [UnityEngine.SerializeField]
    private ModifierSaveLoadData rewardData;
    [UnityEngine.SerializeField]
    private List<MissionSaveLoadDataV1> missionsData;

    public CountryMissionsSaveLoadDataV1(ModifierSaveLoadData rewardData, List<MissionSaveLoadDataV1> missionsData)
    {
        this.rewardData = rewardData;
        this.missionsData = missionsData;
    }

    public ModifierSaveLoadData RewardData { get { return rewardData; } }

    public List<MissionSaveLoadDataV1> MissionsData { get { return missionsData; } }
}
