using System;
using UniRx;

/// <summary>
/// Met when the tutorial popup's button is pressed.
/// </summary>
public class TutorialPressPopupButtonConditionCreator : ITutorialStepConditionCreator
{
    private readonly TutorialPopupView view;

    public TutorialPressPopupButtonConditionCreator(TutorialPopupView view)
    {
        this.view = view;
    }

    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        return view.ButtonTap.First();
    }
}
