using System;
using UniRx;

/// <summary>
/// Keeps the game's timers paused from this step on.
/// </summary>
public class TutorialTimePausedRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly ITutorialTimersPauser timersPauser;

    public TutorialTimePausedRequirementCreator(ITutorialTimersPauser timersPauser)
    {
        this.timersPauser = timersPauser;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        return Observable.Create<Unit>(observer =>
        {
            timersPauser.KeepTimersPaused();
            observer.OnNext(Unit.Default);
            observer.OnCompleted();
            return Disposable.Empty;
        });
    }
}
