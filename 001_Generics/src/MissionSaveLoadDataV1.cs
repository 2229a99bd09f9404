/*
 * Serializable record of one mission's saved state: target, progress, mission type, the per-level
 * history array, a finish count for the current level and an untyped array of extra values. The
 * constructor sets every field, and each getter returns its field unchanged.
 */
using System;

[Serializable]
public class MissionSaveLoadDataV1
{
    [UnityEngine.SerializeField]
    private double missionTarget;
    [UnityEngine.SerializeField]
    private double missionProgress;
    [UnityEngine.SerializeField]
    private MissionType missionType;
    [UnityEngine.SerializeField]
    private int[] missionHistoryOnCurrentLevel;
    [UnityEngine.SerializeField]
    private int numberOfFinishesThisMissionOnCurrentLevel;

    /// <summary>
    /// Element layout depends on the mission type, so a reader must know MissionType before
    /// converting entries. The readers in this document use Convert.ToInt32 on each index they
    /// expect.
    /// </summary>
    [UnityEngine.SerializeField]
    private object[] customMissionData;

    public MissionSaveLoadDataV1(double missionTarget, double missionProgress, MissionType missionType,
                                         int[] missionHistoryOnCurrentLevel, int numberOfFinishesThisMissionOnCurrentLevel, object[] customMissionData)
    {
        this.missionTarget = missionTarget;
        this.missionProgress = missionProgress;
        this.missionType = missionType;
        this.missionHistoryOnCurrentLevel = missionHistoryOnCurrentLevel;
        this.numberOfFinishesThisMissionOnCurrentLevel = numberOfFinishesThisMissionOnCurrentLevel;
        this.customMissionData = customMissionData;
    }

    public double MissionTarget { get { return missionTarget; } }

    public double MissionProgress { get { return missionProgress; } }

    public MissionType MissionType { get { return missionType; } }

    public int[] MissionHistoryOnCurrentLevel { get { return missionHistoryOnCurrentLevel; } }

    public int NumberOfFinishesOfThisMissionOnCurrentLevel { get { return numberOfFinishesThisMissionOnCurrentLevel; } }     

    public object[] CustomMissionData { get { return customMissionData; } }
}
