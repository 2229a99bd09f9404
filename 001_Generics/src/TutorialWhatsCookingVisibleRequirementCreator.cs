using System;
using UniRx;

/// <summary>
/// Waits until What's Cooking is on and its opening animation has ended, so its pots can be shown.
/// </summary>
public class TutorialWhatsCookingVisibleRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly IWhatsCookingManager whatsCookingManager;

    public TutorialWhatsCookingVisibleRequirementCreator(IWhatsCookingManager whatsCookingManager)
    {
        this.whatsCookingManager = whatsCookingManager;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        return Observable.ReturnUnit().SelectMany(_ => whatsCookingManager.IsActive
                ? Observable.ReturnUnit()
                : whatsCookingManager.WhatsCookingActiveStream.Where(isActive => isActive).First().Select(__ => Unit.Default))
            .SelectMany(_ => whatsCookingManager.AnimationFinishStream.First());
    }
}
