/*
 * Drives the maxed overlay from its view model's state stream. Hidden and Show only toggle the
 * active container. Any other state sets the mask and the has-constant container, and leaves the
 * active container as it was.
 */
using UnityEngine;
using UniRx;

public class OfflineMaxedHandlerView : MonoBehaviour {

	[SerializeField] GameObject offlineMaxedActiveContainer;
    [SerializeField] GameObject offlineMaxedHasConstantContainer;
    [SerializeField] GameObject offlineMaxedMask;

	public OfflineMaxedHandlerViewModel ViewModel { get; private set; }

	public void SetViewModel(OfflineMaxedHandlerViewModel viewModel) {
		ViewModel = viewModel;
		ViewModel.StateStream.Subscribe(SetState);
	}

    void SetState (OfflineMaxedHandlerViewState state) {
		if (state.Equals(OfflineMaxedHandlerViewState.Hidden) || state.Equals(OfflineMaxedHandlerViewState.Show))
        {
            SetLockedInfoActive(state.Equals(OfflineMaxedHandlerViewState.Show));
        }
        else
        {
            // The mask appears only for MaxedNoConstant and the has-constant container only for
            // MaxedHasConstant; any other state hides both.
            var maskState = state.Equals(OfflineMaxedHandlerViewState.MaxedNoConstant);
            offlineMaxedMask.SetActive(maskState);
            var stateHasConstant = state.Equals(OfflineMaxedHandlerViewState.MaxedHasConstant);
            offlineMaxedHasConstantContainer.SetActive(stateHasConstant);
        }
	}

	void SetLockedInfoActive(bool active) {
		offlineMaxedActiveContainer.SetActive(active);
	}
}
