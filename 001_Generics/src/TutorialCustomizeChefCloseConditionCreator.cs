using System;
using UniRx;

/// <summary>
/// Met when the chef customization screen is closed (at once if it is not open).
/// </summary>
public class TutorialCustomizeChefCloseConditionCreator : ITutorialStepConditionCreator
{
    private readonly IGuiController guiController;

    public TutorialCustomizeChefCloseConditionCreator(IGuiController guiController)
    {
        this.guiController = guiController;
    }

    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        return Observable.ReturnUnit().SelectMany(_ =>
        {
            var customization = guiController.CustomizationCanvasViewModel;
            return customization.IsActive
                ? customization.HideCustomizationStream.First().Select(__ => Unit.Default)
                : Observable.ReturnUnit();
        });
    }
}
