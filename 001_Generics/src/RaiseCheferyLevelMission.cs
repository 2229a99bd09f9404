/*
 * Mission that asks the player to raise the chefery level by one or two steps. It picks a random
 * step count as the target and records the absolute level to reach. Progress comes from the
 * chefery manager's level-change stream, and that subscription is dropped when the mission ends or
 * is aborted.
 */
using System;
using UnityEngine;
using UniRx;

public class RaiseCheferyLevelMission : Mission
{    
    protected readonly ICheferyManager cheferyManager;

    private IDisposable cheferyLevelChangeStreamSubscription;

    public RaiseCheferyLevelMission(IModifiersManager modifiersManager, ICheferyManager cheferyManager) : base(modifiersManager)
    {
        this.cheferyManager = cheferyManager;
        this.MissionType = MissionType.RaiseCheferyLevel;
    }

    public int TargetCheferyLevel { get; protected set; }

    protected override void SetMissionTarget()
    {
        // 75 acts as the level cap here; at the cap the difference is 0, an error is logged, and
        // execution still continues.
        int levelDifference = 75 - cheferyManager.CheferyLevel;
        if (levelDifference == 0)
        {
            Debug.LogError("This mission should not be available on max chefery level.");
        }
        int maxDifference = Math.Min(levelDifference, 2);
        // Unity's integer Random.Range excludes the upper bound, so the target is 1 or 2 steps;
        // level 74 gives a difference of 1 and therefore a target of 1.
        MissionTarget = UnityEngine.Random.Range(1, maxDifference + 1);
        TargetCheferyLevel = Math.Min(75, cheferyManager.CheferyLevel + (int)MissionTarget);        
    }

    protected override void SetDataBasedOnTarget()
    {
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.RAISE_CHEFERY_LEVEL;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.RAISE_CHEFERY_LEVEL;

        // Drops any earlier subscription before subscribing, so calling this again does not count
        // each level change twice.
        DisposeCheferyLevelChanceStreamSubscription();
        cheferyLevelChangeStreamSubscription = cheferyManager.CheferyLevelChangedStream.Subscribe((int _) => 
        {
            OnCheferyLevelChange();
        });        
    }

    private void DisposeCheferyLevelChanceStreamSubscription()
    {
        if(cheferyLevelChangeStreamSubscription != null)
        {
            cheferyLevelChangeStreamSubscription.Dispose();
        }               
    }

    private void OnCheferyLevelChange()
    {
        // Each emission adds exactly one, whatever value the stream carries, so a two-level jump
        // in a single event counts as one.
        UpdateMissionProgress(1);       
    }

    protected override void EndMission()
    {
        SetNewMissionHistory();
        DisposeCheferyLevelChanceStreamSubscription();
    }

    public override void AbortMission()
    {
        DisposeCheferyLevelChanceStreamSubscription();
        base.AbortMission();
    }

    protected override string GetDescription()
    {
        return description + " " + TargetCheferyLevel;
    }

    protected override string GetInfoHUD()
    {
        return infoHUD + " " + TargetCheferyLevel;
    }

    protected override object[] SaveCustomData()
    {
        object[] customData = new object[]
        {
            TargetCheferyLevel
        };
        return customData;
    }    

    protected override void LoadCustomData(object[] customData)
    {
        // Index 0 is the TargetCheferyLevel written by SaveCustomData; Convert.ToInt32 accepts
        // whichever numeric type the entry was restored as.
        TargetCheferyLevel = Convert.ToInt32(customData[0]);
    }
}
