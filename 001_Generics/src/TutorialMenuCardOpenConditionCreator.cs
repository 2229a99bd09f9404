using System;
using UniRx;

/// <summary>
/// Met when the menu card with the condition's id is open.
/// </summary>
public class TutorialMenuCardOpenConditionCreator : ITutorialStepConditionCreator
{
    private readonly IGuiController guiController;

    public TutorialMenuCardOpenConditionCreator(IGuiController guiController)
    {
        this.guiController = guiController;
    }

    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        int cardId = ((TutorialMenuCardOpenCondition)condition).Identifier;
        // Reading the menu inside SelectMany delays it until subscription, when the step reaches
        // its conditions.
        return Observable.ReturnUnit().SelectMany(_ =>
        {
            var menu = guiController.MenuViewModel;
            // A card that is already open counts as met. Otherwise it waits for this id to be
            // enabled.
            return menu.EnabledCardTabBarItemPairId == cardId
                ? Observable.ReturnUnit()
                : menu.EnableCardStream.Where(id => id == cardId).First().Select(__ => Unit.Default);
        });
    }
}
