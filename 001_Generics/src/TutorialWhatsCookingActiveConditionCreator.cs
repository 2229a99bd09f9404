using System;
using UniRx;

/// <summary>
/// Met when the condition's predicate holds for What's Cooking being active.
/// </summary>
public class TutorialWhatsCookingActiveConditionCreator : ITutorialStepConditionCreator
{
    private readonly IWhatsCookingManager whatsCookingManager;

    public TutorialWhatsCookingActiveConditionCreator(IWhatsCookingManager whatsCookingManager)
    {
        this.whatsCookingManager = whatsCookingManager;
    }

    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        Func<bool, bool> isMet = ((TutorialWhatsCookingActiveCondition)condition).IsMet;
        // isMet is tested against the current IsActive on subscription and completes at once if it
        // holds. Otherwise the step waits for the first stream value that passes isMet.
        return Observable.ReturnUnit().SelectMany(_ => isMet(whatsCookingManager.IsActive)
            ? Observable.ReturnUnit()
            : whatsCookingManager.WhatsCookingActiveStream.Where(isMet).First().Select(__ => Unit.Default));
    }
}
