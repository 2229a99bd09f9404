using System;
using UniRx;

/// <summary>
/// Hides the tab bar (turn off) or shows it again.
/// </summary>
public class TutorialTriggerTabBarItemRequirementCreator : ITutorialStepRequirementCreator
{
    private const string TabBarName = "TabBar";

    private readonly ITutorialObjectFinder objectFinder;

    public TutorialTriggerTabBarItemRequirementCreator(ITutorialObjectFinder objectFinder)
    {
        this.objectFinder = objectFinder;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        // The same cast rule applies: only a TutorialTriggerUIElementRequirement is accepted.
        var triggerRequirement = (TutorialTriggerUIElementRequirement)requirement;
        return objectFinder.GetReference(TabBarName)
            .Select(tabBar =>
            {
                // The flag is negated: ShallTurnElementOff true deactivates the tab bar, and false
                // reactivates it.
                tabBar.SetActive(!triggerRequirement.ShallTurnElementOff);
                return Unit.Default;
            });
    }
}
