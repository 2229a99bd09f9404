/*
 * Shows and hides the offline cell's containers from its view model's two streams. Both streams
 * are backed by behavior subjects, so subscribing applies the current state and active flag at
 * once.
 */
using UnityEngine;
using UniRx;

public class OfflineLockHandlerView : MonoBehaviour {
	[SerializeField] GameObject offlineInactiveContainer;
    [SerializeField] GameObject offlineActiveContainer;
	[SerializeField] GameObject offlineInfoContainer;
    [SerializeField] GameObject offlineButtonContainer;
    [SerializeField] GameObject offlineLockedInactiveContainer;
    [SerializeField] GameObject offlineLockedActiveContainer;
	[SerializeField] GameObject noOnlineInvestmentsContainer;

	public OfflineLockHandlerViewModel ViewModel { get; private set; }

	public void SetViewModel(OfflineLockHandlerViewModel viewModel) {
		ViewModel = viewModel;
		ViewModel.StateStream.Subscribe(SetState);
		ViewModel.ActiveStream.Subscribe(SetLockedInfoActive);
	}

	void SetState (OfflineLockHandlerViewState state) {
        // NoOnlineHasOffline shows both locked containers and hides the info and button; every
        // other state does the reverse.
        var lockedState = state.Equals(OfflineLockHandlerViewState.NoOnlineHasOffline);

		offlineLockedInactiveContainer.SetActive(lockedState);
        offlineLockedActiveContainer.SetActive(lockedState);

        offlineInfoContainer.SetActive(!lockedState);
        offlineButtonContainer.SetActive(!lockedState);

		// Only NoOnlineNoOffline shows the no-online container.
		noOnlineInvestmentsContainer.SetActive(state.Equals(OfflineLockHandlerViewState.NoOnlineNoOffline));
	}

	void SetLockedInfoActive(bool active) {
		// The active flag swaps the inactive and active containers, so exactly one of them is
		// visible.
		offlineInactiveContainer.SetActive(!active);
		offlineActiveContainer.SetActive(active);
	}
}
