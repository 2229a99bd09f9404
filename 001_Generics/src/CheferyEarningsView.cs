/*
 * Shows a chefery cell's income-per-tap text and background state from a CheferyEarningsViewModel.
 * Subscriptions are replaced each time a new view model is set.
 */
using UnityEngine;
using TMPro;
using UniRx;

public class CheferyEarningsView : MonoBehaviour {
	// --- Components ---
	[SerializeField] private MultiStateImage backgroundImage;
	[SerializeField] private TextMeshProUGUI earningsLabel;

	private readonly DisposeBag disposeBag = new DisposeBag();

	// --- Other Methods ---
	public CheferyEarningsViewModel ViewModel { get; private set; }

	public void SetViewModel(CheferyEarningsViewModel viewModel) {
		ViewModel = viewModel;
		// Clearing first drops the bindings to any previous view model, so two view models never
		// drive the label at once.
		disposeBag.ClearDisposables();

		disposeBag.AddDisposable(ViewModel.CurrentIncomeStream.Subscribe(SetCurrentIncome));
		disposeBag.AddDisposable(ViewModel.StateStream.Subscribe(SetState));
	}

	private void SetCurrentIncome(string currentIncome) {
		earningsLabel.text = currentIncome;
	}

	private void SetState(int state) {
		backgroundImage.SetState(state);
	}
}
