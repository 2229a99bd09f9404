/*
 * Binds the online half of an investment cell to its view model, in the same shape as the offline
 * cell part. SetViewModel wires the coins button and coin fountain, then subscribes through the
 * dispose bag to data changes and to the can-purchase flag. It paints once and then sets up the
 * count indicator. Both the data refresh and the can-purchase flag set the income label's state,
 * so whichever pushes last wins.
 */
using System;
using UnityEngine;
using UniRx;

public class OnlineInvestmentCellPartView : MonoBehaviour
{
	[Header("References")]
	[SerializeField] InvestmentCellBackground cellBackground;
	[SerializeField] InvestmentOnlineIncomeLabel investmentOnlineIncomeLabel;
	[SerializeField] InvestmentPurchaseWithCoinsButtonView purchaseWithCoinsButtonView;
	[SerializeField] SpriteFountainView coinFountainView;
	[SerializeField] Transform countIndicatorParent;
	[Header("Prefabs")]
	[SerializeField] GameObject countIndicatorPrefab;

	private CountIndicatorView countIndicatorView;
	private OnlineInvestmentCellPartViewModel viewModel;
	private DisposeBag disposeBag = new DisposeBag();

    public void SetViewModel(OnlineInvestmentCellPartViewModel viewModel) {
		this.viewModel = viewModel;
		investmentOnlineIncomeLabel.Initialize();
		purchaseWithCoinsButtonView.SetViewModel(viewModel.CreateViewModelForPurchaseWithCoinsButton());
		coinFountainView.SetViewModel(viewModel.CreateSpriteFountainViewModel());

		// Clearing first drops subscriptions to any earlier view model before the two new ones are
		// added.
		disposeBag.ClearDisposables();
		disposeBag.AddDisposable(viewModel.OnlineInvestmentDataChangeStream.Subscribe(_ => {
			SetOnlineData();
		}));
		disposeBag.AddDisposable(viewModel.CanPurchaseOnlineInvestmentStream.Subscribe(canPurchase => {
			// Convert.ToInt16 maps false to state 0 and true to 1. The stream starts from a
			// behavior subject, so this fires at once, and SetOnlineData below then overwrites it.
			investmentOnlineIncomeLabel.SetState(Convert.ToInt16(canPurchase));
        }));
		SetOnlineData();
		// Creates the indicator on the first call only and rebinds it later, like the offline view.
		InitializeCountIndicator(viewModel);
	}

	private void InitializeCountIndicator(OnlineInvestmentCellPartViewModel viewModel) {
		if (countIndicatorView != null) {
			countIndicatorView.SetViewModel(viewModel.CreateCountIndicatorViewModel());
			return;
		}
		var countIndicator = Instantiate(countIndicatorPrefab);
		countIndicator.transform.SetParent(countIndicatorParent, false);
		countIndicatorView = countIndicator.GetComponent<CountIndicatorView>();
		countIndicatorView.SetViewModel(viewModel.CreateCountIndicatorViewModel());
	}

    private void SetOnlineData() {
		investmentOnlineIncomeLabel.SetCurrentIncome(viewModel.FormattedCurrentInvestmentIncome);
		// HasInvestments picks the CanPurchase or Disabled state, the same rule the offline label
		// uses.
		investmentOnlineIncomeLabel.SetState(viewModel.HasInvestments ? (int)ButtonState.CanPurchase : (int)ButtonState.Disabled);
		cellBackground.SetBackgroundLook(viewModel.HasInvestments);
		purchaseWithCoinsButtonView.SetCostText(viewModel.FormattedOnlinePurchasePrice);
		purchaseWithCoinsButtonView.SetNextLevelValue(viewModel.FormattedNextLevelInvestmentIncome);
    }
}
