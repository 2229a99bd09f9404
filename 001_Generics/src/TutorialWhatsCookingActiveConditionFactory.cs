/// <summary>
/// Makes What's Cooking conditions. The started and finished conditions share one creator built on
/// the injected manager and differ only in the predicate: it returns the active flag for started
/// and its negation for finished. The pot-selected condition uses a second creator that also takes
/// the timers pauser, wrapped in a default condition.
/// </summary>
public class TutorialWhatsCookingActiveConditionFactory : ITutorialFactory  {

    TutorialWhatsCookingActiveConditionCreator activeCreator;
    TutorialWhatsCookingPotSelectedConditionCreator potSelectedCreator;

    [Zenject.Inject]
    public TutorialWhatsCookingActiveConditionFactory(IWhatsCookingManager whatsCookingManager, ITutorialTimersPauser timersPauser) {
        activeCreator = new TutorialWhatsCookingActiveConditionCreator(whatsCookingManager);
        potSelectedCreator = new TutorialWhatsCookingPotSelectedConditionCreator(whatsCookingManager, timersPauser);
    }

    public ITutorialStepCondition MakeWhatsCookingStartedCondition() {
        return new TutorialWhatsCookingActiveCondition(activeCreator, isActve => isActve);
    }

    public ITutorialStepCondition MakeWhatsCookingFinsihedCondition() {
        return new TutorialWhatsCookingActiveCondition(activeCreator, isActve => !isActve);
    }

    public ITutorialStepCondition MakePotSelectedCondition() {
        return new TutorialDefaultCondition(potSelectedCreator);
    }
}
