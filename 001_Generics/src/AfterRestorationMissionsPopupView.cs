/*
 * Extends the mission popup view with a skip button, whose view model is created by the popup's
 * own view model during SetViewModel.
 */
using UnityEngine;

public class AfterRestorationMissionsPopupView<T> : BeforeRestorationMissionsPopupView<T> where T : AfterRestorationMissionsPopupViewModel {
    [SerializeField] private SkipMissionButtonView skipButton;
        
    public override void SetViewModel(T viewModel) {
        base.SetViewModel(viewModel);
        skipButton.SetViewModel(ViewModel.CreateViewModelForSkipButton());
    }
}
