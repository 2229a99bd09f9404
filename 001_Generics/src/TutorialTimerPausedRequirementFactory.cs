/*
 * Makes the timers-stop requirement. One creator built from the injected timers pauser backs every
 * default requirement this factory returns.
 */
using UnityEngine;

public class TutorialTimerPausedRequirementFactory : ITutorialFactory {

    TutorialTimePausedRequirementCreator creator;

    [Zenject.Inject]
    public TutorialTimerPausedRequirementFactory(ITutorialTimersPauser timersPauser) {
        creator = new TutorialTimePausedRequirementCreator(timersPauser);
    }

    public ITutorialStepRequirement MakeTimersStopRequirement() {
        return new TutorialDefaultRequirement(creator);
    }
}
