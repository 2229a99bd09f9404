/*
 * Mission completed by a single restoration: its target is fixed at 1, and it listens to the
 * restoration manager's stream while active. The subscription is replaced on each
 * SetDataBasedOnTarget call and disposed when the mission ends or is aborted.
 */
using UnityEngine;
using UniRx;
using System;

public class RestoreMission : Mission
{
    private readonly IRestorationManager restorationManager;
    private const int missionTarget = 1;

    private IDisposable restorationSubscription;

    public RestoreMission(IModifiersManager modifiersManager, IRestorationManager restorationManager) : base(modifiersManager)
    {
        this.restorationManager = restorationManager;
        this.MissionType = MissionType.Restore;
    }

    protected override void SetMissionTarget()
    {
        MissionTarget = missionTarget;
    }

    protected override void SetDataBasedOnTarget()
    {
        description = I2.Loc.ScriptLocalization.MISSIONS_DESCRIPTIONS.RESTORE;
        infoHUD = I2.Loc.ScriptLocalization.MISSIONS_HUD_INFOS.RESTORE;

        DisposeRestorationSubscription();
        restorationSubscription = restorationManager.RestorationStream.Subscribe(_ =>
        {
            OnRestoration();
        });
    }

    private void DisposeRestorationSubscription()
    {
        if(restorationSubscription != null)
        {
            restorationSubscription.Dispose();
        }               
    }

    private void OnRestoration()
    {
        // Adds the whole target as growth, so the first restoration event completes the mission.
        UpdateMissionProgress(MissionTarget);
    }

    protected override void EndMission()
    {
        DisposeRestorationSubscription();
    }

    public override void AbortMission()
    {
        DisposeRestorationSubscription();
        base.AbortMission();
    }
}
