using System;
using UniRx;

/// <summary>
/// Opens the requirement's popup.
/// </summary>
public class TutorialPopupShowRequirementCreator : ITutorialStepRequirementCreator
{
    public IObservable<Unit> Create(ITutorialStepRequirement requirement)
    {
        var popupRequirement = (TutorialPopupShowRequirement)requirement;
        return Observable.Create<Unit>(observer =>
        {
            popupRequirement.viewModel.OpenPopup();
            observer.OnNext(Unit.Default);
            observer.OnCompleted();
            return Disposable.Empty;
        });
    }
}
