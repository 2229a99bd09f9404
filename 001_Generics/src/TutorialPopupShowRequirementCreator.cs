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
        return ObservableHelpers.FromObject(() =>
        {
            // Completes right after OpenPopup returns, without waiting for any opening animation.
            popupRequirement.viewModel.OpenPopup();
            return Unit.Default;
        });
    }
}
