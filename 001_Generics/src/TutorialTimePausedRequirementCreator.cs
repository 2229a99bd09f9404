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

    /// <summary>
    /// The requirement argument is never read, so every step of this kind does the same thing: it
    /// keeps the timers paused.
    /// </summary>
    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        return ObservableHelpers.FromObject(() =>
        {
            timersPauser.KeepTimersPaused();
            return Unit.Default;
        });
    }
}
