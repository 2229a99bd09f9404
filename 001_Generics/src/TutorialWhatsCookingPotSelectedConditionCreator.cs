using System;
using UniRx;

/// <summary>
/// Met when a What's Cooking pot is picked; the game's timers then run again.
/// </summary>
public class TutorialWhatsCookingPotSelectedConditionCreator : ITutorialStepConditionCreator
{
    private readonly IWhatsCookingManager whatsCookingManager;
    private readonly ITutorialTimersPauser timersPauser;

    public TutorialWhatsCookingPotSelectedConditionCreator(IWhatsCookingManager whatsCookingManager, ITutorialTimersPauser timersPauser)
    {
        this.whatsCookingManager = whatsCookingManager;
        this.timersPauser = timersPauser;
    }

    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        return whatsCookingManager.PotSelectedStream.First()
            .Select(_ =>
            {
                timersPauser.UnpauseTimers();
                return Unit.Default;
            });
    }
}
