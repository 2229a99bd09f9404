/*
 * Binds the offline half of an investment cell to its view model. SetViewModel initializes the
 * income label and hands child view models to the stars button and star fountain. It then
 * re-subscribes to the data-change stream, sets up the count indicator and paints once.
 * SetOfflineData pulls every string and flag from the view model on each change, so viewModel must
 * be set before it runs.
 */
using UnityEngine;
using UniRx;

public class OfflineInvestmentCellPartView : MonoBehaviour
{
	[Header("References")]
	[SerializeField] InvestmentCellBackground cellBackground;
	[SerializeField] InvestmentOfflineIncomeLabel investmentOfflineIncomeLabel;
	[SerializeField] MultiStateImage investmentOfflineIncomeBgImage;
	[SerializeField] InvestmentPurchaseWithStarsButtonView purchaseWithStarsButtonView;
	[SerializeField] SpriteFountainView starFountainView;
	[SerializeField] Transform countIndicatorParent;
	[Header("Prefabs")]
	[SerializeField] GameObject countIndicatorPrefab;

	private CountIndicatorView countIndicatorView;
	private OfflineInvestmentCellPartViewModel viewModel;
	private DisposeBag disposeBag = new DisposeBag();

    public void SetViewModel(OfflineInvestmentCellPartViewModel viewModel) {
		this.viewModel = viewModel;
		// The label builds its colour list here, before SetOfflineData uses it; later calls return
		// early once it is initialized.
		investmentOfflineIncomeLabel.Initialize();
		purchaseWithStarsButtonView.SetViewModel(viewModel.CreateViewModelForPurchaseWithStarsButton());
		starFountainView.SetViewModel(viewModel.CreateSpriteFountainViewModel());
		// Clearing first drops the subscription to any earlier view model, so a rebind does not
		// refresh from two sources.
		disposeBag.ClearDisposables();
		disposeBag.AddDisposable(viewModel.OfflineInvestmentDataChangeStream.Subscribe(_ => {
			SetOfflineData();
		}));
		// Creates the count indicator on the first call only; later calls rebind the existing
		// indicator under the parent.
		InitializeCountIndicator(viewModel);
		SetOfflineData();
	}

	private void InitializeCountIndicator(OfflineInvestmentCellPartViewModel viewModel) {
		if (countIndicatorView != null) {
			countIndicatorView.SetViewModel(viewModel.CreateCountIndicatorViewModel());
			return;
		}
		// Attached afterwards with worldPositionStays false, so the indicator takes its local
		// layout under countIndicatorParent.
		var countIndicator = Instantiate(countIndicatorPrefab);
		countIndicator.transform.SetParent(countIndicatorParent, false);
		countIndicatorView = countIndicator.GetComponent<CountIndicatorView>();
		countIndicatorView.SetViewModel(viewModel.CreateCountIndicatorViewModel());
	}

	private void SetOfflineData() {
		investmentOfflineIncomeLabel.SetCurrentIncome(viewModel.GetFormattedCurrentOfflineInvestment());
		// The label state follows ownership: CanPurchase when any offline investments exist,
		// Disabled otherwise.
		investmentOfflineIncomeLabel.SetState(viewModel.HasOfflineInvestments ? (int)ButtonState.CanPurchase : (int)ButtonState.Disabled);
		cellBackground.SetBackgroundLook(viewModel.HasOfflineInvestments);
		purchaseWithStarsButtonView.SetCostText(viewModel.GetFormattedOfflinePurchasePrice());
		purchaseWithStarsButtonView.SetNextLevelValue(viewModel.GetFormattedNextLevelOfflineInvestment());
		// The background image uses state 1 while the offline investment is maxed and 0 otherwise.
		investmentOfflineIncomeBgImage.SetState(viewModel.IsOfflineMaxed ? 1 : 0);
	}

}
