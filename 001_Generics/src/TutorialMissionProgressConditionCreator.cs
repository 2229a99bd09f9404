using System;
using UniRx;

/// <summary>
/// Met when the current mission's progress reaches the condition's target.
/// </summary>
public class TutorialMissionProgressConditionCreator : ITutorialStepConditionCreator
{
    private readonly IMissionsManager missionsManager;

    public TutorialMissionProgressConditionCreator(IMissionsManager missionsManager)
    {
        this.missionsManager = missionsManager;
    }

    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        double targetProgress = ((TutorialMissionProgressCondition)condition).TargetProgress;
        // Read at subscription time. With no progress left it is met at once; otherwise on the
        // first value at or above the target.
        return Observable.ReturnUnit().SelectMany(_ => missionsManager.MissionProgressLeft <= 0d
            ? Observable.ReturnUnit()
            : missionsManager.MissionProgressChangeStream.Where(progress => progress >= targetProgress).First().Select(__ => Unit.Default));
    }
}
