using System;
using UniRx;

/// <summary>
/// Blocks the UI and is met on the first tap on the screen blocker.
/// </summary>
public class TutorialInputOnBlockerConditionCreator : ITutorialStepConditionCreator
{
    private readonly IScreenBlocker screenBlocker;

    public TutorialInputOnBlockerConditionCreator(IScreenBlocker screenBlocker)
    {
        this.screenBlocker = screenBlocker;
    }

    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        return screenBlocker.SetUiBlocking(true)
            .SelectMany(_ => screenBlocker.InputOnScreenBlockerStream.First())
            .SelectMany(_ => screenBlocker.SetUiBlocking(false));
    }
}
