using System;
using UniRx;

/// <summary>
/// Scrolls the menu so the named cell is fully visible.
/// </summary>
public class TutorialFocusItemRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly ITutorialObjectFinder objectFinder;

    public TutorialFocusItemRequirementCreator(ITutorialObjectFinder objectFinder)
    {
        this.objectFinder = objectFinder;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        var focusRequirement = (TutorialFocusItemRequirement)requirement;
        return objectFinder.GetReference(focusRequirement.ObjectToFind)
            .Select(item =>
            {
                // Completes as soon as ShowHiddenElement returns and does not wait for any
                // scrolling.
                item.GetComponentInParent<SectionElementView>().ShowHiddenElement();
                return Unit.Default;
            });
    }
}
