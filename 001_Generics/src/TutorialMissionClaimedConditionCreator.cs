using System;
using UniRx;

/// <summary>
/// Met when the completed mission's reward is collected.
/// </summary>
public class TutorialMissionClaimedConditionCreator : ITutorialStepConditionCreator
{
    private readonly IPopupsManager popupsManager;

    public TutorialMissionClaimedConditionCreator(IPopupsManager popupsManager)
    {
        this.popupsManager = popupsManager;
    }

    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        return popupsManager.MissionCompletedPopupViewModel.CollectButtonTapStream.First();
    }
}
