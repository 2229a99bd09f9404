/*
 * Binds a popup's view model streams to its child views, spotlights and mini chef controller. Most
 * view streams hand each emitted view model to the matching child view, which then rebinds itself.
 * Other streams call chef or spotlight methods, and EndGameStream closes the popup through the
 * view model.
 */
using UniRx;
using UnityEngine;
using Zenject;

public class CofPopupView<T> : BasePopupView<T> where T : CofPopupViewModel
{
	[SerializeField] private CofBackgroundView backgroundView;
	[SerializeField] private CofWelcomeView welcomeView;
	[SerializeField] private CofCookiesView cookiesView;
	[SerializeField] private CofReceiptView receiptView;
	[SerializeField] private CofSummaryView summaryView;
	[SerializeField] private CofLevelCardsHolderView cardsView;
	[SerializeField] private CofBigReceiptView bigReceiptView;
	[SerializeField] private CofCookieView cookieView;
	[SerializeField] private CofTrashingView trashingView;
	[SerializeField] private CofCurtainsView curtainsView;
	[SerializeField] private CofSpotlightView spotlightView;
	[SerializeField] private CofClaimView claimView;

	[SerializeField] private CofMiniChefController chefController;

	public override void SetViewModel(T viewModel)
	{
		// Drops subscriptions from a previously set view model before rebinding.
		disposeBag.ClearDisposables();

		base.SetViewModel(viewModel);

		// Only true values start the chef setup; false emissions are ignored.
		disposeBag.AddDisposable(ViewModel.
			CofManagerInitializedStream.
			Where(x => x).
			Subscribe(_ => {
				chefController.StartCofMiniChefSetup(); }
		));
		// ShowWelcomeViewStream has two subscribers here, so each emission shows the chef and also
		// feeds the welcome view below.
		disposeBag.AddDisposable(ViewModel.ShowWelcomeViewStream.Subscribe(_ => { chefController.CofShowMiniChef(); }));
		disposeBag.AddDisposable(ViewModel.HideChefStream.Subscribe(_ => { chefController.CofHideMiniChef(); }));
		disposeBag.AddDisposable(ViewModel.ClaimChefStream.Subscribe(chefController.ClaimCofMiniChefStart));
		disposeBag.AddDisposable(ViewModel.NextItemStream.Subscribe(_ => { chefController.CofMiniChefReactOnNewItem(); }));
		// The popup hides for any value EndGameStream emits.
		disposeBag.AddDisposable(ViewModel.EndGameStream.Subscribe(_ => ViewModel.HidePopup()));


		// Input Events
		disposeBag.AddDisposable(ViewModel.CookieTappedStream.Subscribe(CookieTapped));
		disposeBag.AddDisposable(ViewModel.FlashSpotlightsStream.Subscribe(UpdateSpotlight));

		// Views
		disposeBag.AddDisposable(ViewModel.ShowWelcomeViewStream.Subscribe(welcomeView.SetViewModel));
		disposeBag.AddDisposable(ViewModel.ShowBackgroundViewStream.Subscribe(backgroundView.SetViewModel));
		disposeBag.AddDisposable(ViewModel.ShowCookiesStream.Subscribe(cookiesView.SetViewModel));
		disposeBag.AddDisposable(ViewModel.ShowCardsViewStream.Subscribe(cardsView.SetViewModel));
		disposeBag.AddDisposable(ViewModel.ShowSummaryStream.Subscribe(summaryView.SetViewModel));
		disposeBag.AddDisposable(ViewModel.UpdateReceiptStream.Subscribe(receiptView.SetViewModel));
		disposeBag.AddDisposable(ViewModel.UpdateCookieStream.Subscribe(cookieView.SetViewModel));
		disposeBag.AddDisposable(ViewModel.ShowBigReceiptStream.Subscribe(bigReceiptView.SetViewModel));
		disposeBag.AddDisposable(ViewModel.ShowTrashingViewStream.Subscribe(trashingView.SetViewModel));
		disposeBag.AddDisposable(ViewModel.ShowCurtainsViewStream.Subscribe(curtainsView.SetViewModel));
		disposeBag.AddDisposable(ViewModel.ShowClaimViewStream.Subscribe(claimView.SetViewModel));
	}

	private void CookieTapped(int index)
	{
		// Zooms the large cookie from the tapped small cookie's world position, so the index must
		// be valid for cookiesView's list.
		cookieView.ZoomCookieFromPosition(cookiesView.CookiePosition(index));
	}

	private void UpdateSpotlight(bool flash)
	{
		// True starts the spotlights flashing, and false stops them.
		if (flash)
		{
			spotlightView.FlashSpotlights();
		}
		else
		{
			spotlightView.StopFlashing();
		}
	}
}
