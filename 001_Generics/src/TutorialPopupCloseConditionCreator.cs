using System;
using UniRx;

/// <summary>
/// Met when the condition's popup is closed (at once if it is not open).
/// </summary>
public class TutorialPopupCloseConditionCreator : ITutorialStepConditionCreator
{
    public IObservable<Unit> Create(ITutorialStepCondition condition)
    {
        var popup = ((TutorialPopupCloseCondition)condition).ViewModel;
        return Observable.ReturnUnit().SelectMany(_ => popup.IsActive
            ? popup.PopupActiveStream.Where(isActive => !isActive).First().Select(__ => Unit.Default)
            : Observable.ReturnUnit());
    }
}
