using System;
using UniRx;

/// <summary>
/// Closes every open popup, with input blocked while they close.
/// </summary>
public class TutorialCloseAllPopupsRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly IPopupsManager popupsManager;
    private readonly IScreenBlocker screenBlocker;

    public TutorialCloseAllPopupsRequirementCreator(IPopupsManager popupsManager, IScreenBlocker screenBlocker)
    {
        this.popupsManager = popupsManager;
        this.screenBlocker = screenBlocker;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        // Unblocks only after CloseAllActivePopups calls back. If that callback never runs, the UI
        // stays blocked and the step never proceeds.
        return screenBlocker.SetUiBlocking(true)
            .SelectMany(_ => Observable.Create<Unit>(observer =>
            {
                popupsManager.CloseAllActivePopups(() =>
                {
                    observer.OnNext(Unit.Default);
                    observer.OnCompleted();
                });
                // Nothing to cancel: disposing early does not stop the popups from closing.
                return Disposable.Empty;
            }))
            .SelectMany(_ => screenBlocker.SetUiBlocking(false));
    }
}
