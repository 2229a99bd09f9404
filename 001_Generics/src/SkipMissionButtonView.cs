/*
 * View for the mission skip button that shows either an active or a disabled container depending
 * on state, moving one shared label between them. Setting a view model drops earlier
 * subscriptions, follows the new model's state stream and binds the active button to a fresh tap
 * model.
 */
using I2.Loc;
using TMPro;
using UniRx;
using UnityEngine;
using Zenject;

public class SkipMissionButtonView : MonoBehaviour {
    [Header("References")]
    [SerializeField] private GameObject activeButtonContainer;
    [SerializeField] private Transform activeButtonContentContainer;
    [SerializeField] private GameObject disabledButtonContainer;
    [SerializeField] private TextMeshProUGUI buttonLabel;
    [SerializeField] private ReactiveButtonView activeButton;

    private DisposeBag disposeBag = new DisposeBag();
    private SkipMissionButtonViewModel viewModel;

    public void SetViewModel(SkipMissionButtonViewModel viewModel) {
        // Drops the previous model's subscription, so only the newest model drives the containers.
        disposeBag.ClearDisposables();
        this.viewModel = viewModel;
        disposeBag.AddDisposable(viewModel.SkipButtonStateChangeStream.Subscribe(SetButtonsState));
        activeButton.SetViewModel(viewModel.CreateActiveSkipButtonViewModel());
    }

    public void SetButtonsState(SkipMissionButtonState state) {
        // Every state except Overused shows the active container.
        bool buttonActive = state != SkipMissionButtonState.Overused;
        activeButtonContainer.SetActive(buttonActive);
        disabledButtonContainer.SetActive(!buttonActive);
        // Reparenting lets one label serve both containers.
        buttonLabel.transform.SetParent(buttonActive ? (Transform)activeButtonContentContainer : (Transform)disabledButtonContainer.transform);
        buttonLabel.text = viewModel.GetButtonLabelTextForState(state);
    }
}
