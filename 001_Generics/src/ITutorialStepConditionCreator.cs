using System;
using UniRx;

public interface ITutorialStepConditionCreator
{
    /// <summary>
    /// The stream that completes when the condition is met and the step may end.
    /// </summary>
    IObservable<Unit> Create(ITutorialStepCondition condition);
}
