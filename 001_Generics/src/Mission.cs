/*
 * Base for all missions. It holds the target, the progress and a per-level history of finishes,
 * and reports progress as a fraction through a stream. Subclasses supply the target, the data
 * derived from it and what ending means, while this class ends the mission once progress reaches
 * the target. A mission is started or resumed, advances through UpdateMissionProgress, and after
 * its reward is claimed it is reset and recorded in the history. Save and LoadData carry the
 * common fields plus a custom array that subclasses define.
 */
using System;
using UniRx;

public abstract class Mission
{
    protected string description;
    protected string infoHUD;
    protected IModifiersManager modifiersManager;

    /// <summary>
    /// Starts at 0 and replays the latest value to new subscribers. Each value is progress divided
    /// by target, so 30 of 120 emits 0.25. The division is in double, so a zero target gives NaN or
    /// infinity instead of an exception.
    /// </summary>
    private readonly BehaviorSubject<double> missionProgressChangeSubject = new BehaviorSubject<double>(0);

    public Mission(IModifiersManager modifiersManager)
    {
        this.modifiersManager = modifiersManager;
        // Every mission begins with an empty history.
        SetNewMissionHistory();
    }

    public string Description => GetDescription();
    public string InfoHUD => GetInfoHUD();

    public double MissionTarget { get; protected set; }
    public double MissionProgress { get; protected set; }
    /// <summary>
    /// Clamped so that overshooting the target reads as 0 left instead of a negative value.
    /// </summary>
    public double MissionProgressLeft => Math.Max(0, MissionTarget - MissionProgress);
    public MissionType MissionType { get; protected set; }

    public int[] MissionHistoryOnCurrentLevel { get; protected set; }
    public int NumberOfFinishesOfThisMissionOnCurrentLevel { get; protected set; }

    public IObservable<double> MissionProgressChangeStream => missionProgressChangeSubject.AsObservable();

    public void SetNewMissionHistory()
    {
        // Three slots, one per finish on the current level. MissionsGenerator stops offering a
        // mission once its finish count reaches 3.
        MissionHistoryOnCurrentLevel = new int[3];
        NumberOfFinishesOfThisMissionOnCurrentLevel = 0;
    }

    public void StartMission()
    {
        SetMissionTarget();
        SetDataBasedOnTarget();
        missionProgressChangeSubject.OnNext(MissionProgress / MissionTarget);
    }

    public void ResumeMission()
    {
        // The loaded target is kept, so SetMissionTarget is skipped. A saved mission that is
        // already at its target ends immediately.
        SetDataBasedOnTarget();
        missionProgressChangeSubject.OnNext(MissionProgress / MissionTarget);
        if (MissionProgress >= MissionTarget)
            EndMission();
    }
    
    public void OnRewardClaim()
    {
        // Target and progress drop to 0 before the finish is recorded.
        ResetValues();
        UpdateMissionHistory();
    }

    protected abstract void SetMissionTarget();

    protected abstract void SetDataBasedOnTarget();

    protected abstract void EndMission();

    private void ResetValues()
    {
        MissionTarget = 0f;
        MissionProgress = 0f;
    }

    private void UpdateMissionHistory()
    {
        // Slots are marked in order: the first claim sets [0] and raises the count to 1, and the
        // second claim sets [1].
        MissionHistoryOnCurrentLevel[NumberOfFinishesOfThisMissionOnCurrentLevel] = 1;
        NumberOfFinishesOfThisMissionOnCurrentLevel++;
    }

    protected virtual void UpdateMissionProgress(double growth)
    {
        MissionProgress += growth;
        missionProgressChangeSubject.OnNext(MissionProgress / MissionTarget);

        if (MissionProgress >= MissionTarget)
            EndMission();
    }

    public virtual void AbortMission()
    {
        // Unlike a reward claim, an abort leaves the history untouched.
        ResetValues();
    }

    protected virtual string GetDescription()
    {
        return description;
    }

    protected virtual string GetInfoHUD()
    {
        return infoHUD;
    }
    
    public virtual MissionSaveLoadDataV1 Save()
    {
        return new MissionSaveLoadDataV1(MissionTarget, MissionProgress, MissionType, MissionHistoryOnCurrentLevel, NumberOfFinishesOfThisMissionOnCurrentLevel, SaveCustomData());
    }
    
    protected virtual object[] SaveCustomData()
    {
        return new object[0];
    }
    
    public virtual void LoadData(MissionSaveLoadDataV1 data)
    {
        MissionTarget = data.MissionTarget;
        MissionProgress = data.MissionProgress;
        // The saved array replaces the current one; values are not copied into the existing array.
        MissionHistoryOnCurrentLevel = data.MissionHistoryOnCurrentLevel;
        NumberOfFinishesOfThisMissionOnCurrentLevel = data.NumberOfFinishesOfThisMissionOnCurrentLevel;
        LoadCustomData(data.CustomMissionData);
    }
    
    protected virtual void LoadCustomData(object[] customData)
    {
    }

    public Mission Copy()
    {
        // MemberwiseClone is shallow. The copy shares reference fields such as the progress
        // subject and the history array until they are reassigned, as LoadData does for the
        // history.
        return (Mission) MemberwiseClone();
    }
}
