using System;
using UniRx;

/// <summary>
/// Blocks the HUD (turn off) or releases it.
/// </summary>
public class TutorialTriggerHudBlockerRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly HUDBlocker hudBlocker;

    public TutorialTriggerHudBlockerRequirementCreator(HUDBlocker hudBlocker, ITutorialObjectFinder objectFinder)
    {
        this.hudBlocker = hudBlocker;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        // Any other requirement type throws InvalidCastException here. When ShallTurnElementOff is
        // true the HUD is blocked; when it is false the HUD is released.
        var triggerRequirement = (TutorialTriggerUIElementRequirement)requirement;
        return ObservableHelpers.FromObject(() =>
        {
            hudBlocker.SetBlocked(triggerRequirement.ShallTurnElementOff);
            return Unit.Default;
        });
    }
}
