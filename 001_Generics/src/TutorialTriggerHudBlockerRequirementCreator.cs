using System;
using UniRx;

/// <summary>
/// Blocks the HUD (turn off) or releases it.
/// </summary>
public class TutorialTriggerHudBlockerRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly HUDBlocker hudBlocker;
    private readonly ITutorialObjectFinder objectFinder;

    public TutorialTriggerHudBlockerRequirementCreator(HUDBlocker hudBlocker, ITutorialObjectFinder objectFinder)
    {
        this.hudBlocker = hudBlocker;
        this.objectFinder = objectFinder;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        var triggerRequirement = (TutorialTriggerUIElementRequirement)requirement;
        return Observable.Create<Unit>(observer =>
        {
            hudBlocker.SetBlocked(triggerRequirement.ShallTurnElementOff);
            observer.OnNext(Unit.Default);
            observer.OnCompleted();
            return Disposable.Empty;
        });
    }
}
