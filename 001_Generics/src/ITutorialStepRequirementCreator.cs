using System;
using UniRx;

public interface ITutorialStepRequirementCreator
{
    /// <summary>
    /// The stream that performs or awaits what the requirement needs; it completes when the step may go on.
    /// </summary>
    IObservable<Unit> Create(ITutorialStepRequirement requirement);
}
