using System;
using UniRx;
using UnityEngine.UI;

/// <summary>
/// Opens the menu card, unless it is open, by tapping its tab bar button found by the finder.
/// </summary>
public class TutorialMenuCardOpenRequirementCreator : ITutorialStepRequirementCreator
{
    private readonly IGuiController guiController;
    private readonly ITutorialObjectFinder objectFinder;

    public TutorialMenuCardOpenRequirementCreator(IGuiController guiController, ITutorialObjectFinder objectFinder)
    {
        this.guiController = guiController;
        this.objectFinder = objectFinder;
    }

    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        var cardRequirement = (TutorialMenuCardOpenRequirement)requirement;
        // The open card is checked at subscription time, so earlier requirements in the step can
        // change it.
        return Observable.ReturnUnit().SelectMany(_ =>
        {
            if (guiController.MenuViewModel.EnabledCardTabBarItemPairId == cardRequirement.Identifier)
            {
                return Observable.ReturnUnit();
            }

            return objectFinder.GetReference(cardRequirement.ObjectToFind, cardRequirement.SubObjectToFind)
                .Select(tabBarButton =>
                {
                    // Inactive children are searched too. Invoking onClick runs the button's
                    // listeners without checking whether it is interactable.
                    tabBarButton.GetComponentInChildren<Button>(true).onClick.Invoke();
                    return Unit.Default;
                });
        });
    }
}
