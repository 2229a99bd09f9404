/*
 * Binds the upgrade button's visibility, price label and next-level label to a
 * CheferyUpgradeButtonViewModel, on top of the base reactive button binding. Earlier subscriptions
 * are cleared on each rebind.
 */
using UnityEngine;
using TMPro;
using UniRx;

public class CheferyUpgradeButtonView : ReactiveButtonView {
	// --- Components ---
	[Header("Components")]
	[SerializeField] private GameObject upgradeButtonContainer;
	[SerializeField] private TextMeshProUGUI nextLevelLabel;
	[SerializeField] private TextMeshProUGUI buyLabel;

	private readonly DisposeBag disposeBag = new DisposeBag();

	public void SetViewModel(CheferyUpgradeButtonViewModel viewModel) {
		base.SetViewModel(viewModel);

		ViewModel = viewModel;
		disposeBag.ClearDisposables();

		// The whole container is hidden while the view model is inactive, which the cell sets when
		// the level is maxed.
		disposeBag.AddDisposable(viewModel.ActiveStream.Subscribe(upgradeButtonContainer.SetActive));
		disposeBag.AddDisposable(viewModel.CostStream.Subscribe(SetCostText));
		disposeBag.AddDisposable(viewModel.NextLevelStream.Subscribe(SetNextLevelValue));
	}

	private void SetCostText(string costString) {
		buyLabel.text = costString;
	}

	private void SetNextLevelValue(string valueString) {
		nextLevelLabel.text = valueString;
	}
}
