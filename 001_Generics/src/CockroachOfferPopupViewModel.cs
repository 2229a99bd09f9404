/*
 * Offers star packs when a Cof purchase fails for lack of stars. OpenTransactionPopup checks the
 * failure, computes the missing stars and picks three store products. It then builds one panel
 * view model per product and opens the popup, and views get the list through a replaying stream.
 * Tapping a panel starts a purchase of that product. A successful transaction for any listed
 * product, or the cancel button, hides the popup and runs the close callback once.
 */
using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public class CockroachOfferPopupViewModel : BasePopupViewModel, ITransactionPopup {
    /// <summary>
    /// Replays the last list, so a view that subscribes after the deals are built still gets them.
    /// </summary>
    private readonly ReplaySubject<List<CockroachOfferDealPanelViewModel>> dealsUpdateSubject = 
        new ReplaySubject<List<CockroachOfferDealPanelViewModel>>(1);
    private readonly ICofManager cofManager;
    private readonly IStore store;
    private readonly IPopupsManager popupsManager;
    private readonly IBank bank;
    private readonly ITransactionHandler transactionHandler;
    private readonly DisposeBag dealsDisposeBag = new DisposeBag();
    private readonly List<StoreProductModel> storeProductsModels;

    private List<StoreProductModel> currentDeals;
    private Action onPopupClose;

    public CockroachOfferPopupViewModel(ICofManager cofManager, IStore store, IPopupsManager popupsManager, IBank bank, ITransactionHandler transactionHandler, IAudioManager audioManager) : base(audioManager) {
        this.cofManager = cofManager;
        this.store = store;
        this.popupsManager = popupsManager;
        this.bank = bank;
        this.transactionHandler = transactionHandler;
        storeProductsModels = store.StoreProductsModels;

        new TimeInPopupTracker("BestDealCookiesOfFortune", this);
    }

    public int AmountOfMissingStars { get; private set; }
    public IObservable<List<CockroachOfferDealPanelViewModel>> DealsUpdateStream => dealsUpdateSubject.AsObservable();

    private void CalculateStarsMissing(int starsNeeded) {
        // The difference is truncated to int. Example: a price of 120 stars with 45 in the bank
        // gives 75 missing.
        AmountOfMissingStars = (int) (starsNeeded - bank.Stars);
    }

    private void GetProperStoreProducts(int starsNeeded) {
        // Picks the first product with at least starsNeeded stars. When none qualifies, FindIndex
        // returns -1, and the clamp turns that into 0. The upper bound keeps index + 1 inside the
        // list, which needs at least two products.
        int index = storeProductsModels.FindIndex(x => x.StarsAmount >= starsNeeded);
        index = Mathf.Clamp(index, 0, storeProductsModels.Count - 2);
        int secondDealIndex = index + 1;

        // The order is: matched product, last product, then the one after the match. Example with
        // 5 products and a match at 1: 1, 4, 2. When the match clamps to 3, product 4 appears
        // twice.
        currentDeals = new List<StoreProductModel> { storeProductsModels[index], storeProductsModels[storeProductsModels.Count - 1], storeProductsModels[secondDealIndex] };
    }

    private void CreateViewModelsForDealPanels() {
        // Removes the subscriptions from a previous opening, so old panels no longer start
        // purchases or hide the popup.
        dealsDisposeBag.ClearDisposables();
        
        List<CockroachOfferDealPanelViewModel> viewModels = new List<CockroachOfferDealPanelViewModel>();
        // The first deal is the base for every panel's percentage, so its own panel compares with
        // itself and shows 0.
        StoreProductModel baseModel = currentDeals[0];
        
        foreach (StoreProductModel dealModel in currentDeals) {
            var viewModel = new CockroachOfferDealPanelViewModel(store, baseModel, dealModel);
            dealsDisposeBag.AddDisposable(viewModel.PanelTappedStream.Subscribe(_ => InitializeDealPurchase(dealModel)));
            // A successful transaction for any listed product closes the popup.
            dealsDisposeBag.AddDisposable(TransactionOutputListener.TransactionSucceed(transactionHandler, dealModel.Price.Id).Subscribe(_ => HidePopup()));
            viewModels.Add(viewModel);
        }

        dealsUpdateSubject.OnNext(viewModels);
        
    }
    
    public ReactiveButtonViewModel CreateViewModelForCancelButton() {
        ReactiveButtonViewModel viewModel = new ReactiveButtonViewModel();
        // Subscriptions go to the base class's disposeBag, and one is added for each cancel button
        // created.
        disposeBag.AddDisposable(viewModel.ButtonTapStream.Subscribe(_ => HidePopup()));
        return viewModel;
    }
    
    private void InitializeDealPurchase(StoreProductModel dealModel) {
        transactionHandler.MakeTransaction(new TransactionItemData(dealModel.Price, dealModel.Name, dealModel.IconPath, TransactionSource.Cof));
        // Reports the deal's 1-based position; for a product listed twice, FindIndex gives its
        // first position.
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new UIOptionSelectedInPopupAnalyticsEvent("BestDealCookiesOfFortune", currentDeals.FindIndex(x => x == dealModel) + 1));
    }

    public bool DoesWorkForTransaction(ITransactionState transactionState, TransactionSource transactionSource, Currency currency) {
        // The exact type comparison rejects subclasses of TransactionFailedState. Only a
        // NotEnoughFunds failure from the Cof source priced in stars qualifies.
        return typeof(TransactionFailedState) == transactionState.GetType() && ((TransactionFailedState)transactionState).FailReason == TransactionFailReason.NotEnoughFunds
               && transactionSource == TransactionSource.Cof && currency == Currency.stars;
    }

    public void OpenTransactionPopup(ITransactionState transactionState, ITransactionItemData transactionItemData, Action onPopupClose) {
        if (!DoesWorkForTransaction(transactionState, transactionItemData.TransactionSource, transactionItemData.Price.Currency))
            throw new ArgumentException($"Wrong popup used to handle transaction {transactionItemData.ItemName} in state {transactionState.ToString()}");

        // The price is cast to InGamePrice, and its amount truncated to int is taken as the stars
        // needed.
        CalculateStarsMissing((int)((InGamePrice)transactionItemData.Price).Amount);
        GetProperStoreProducts(AmountOfMissingStars);
        CreateViewModelsForDealPanels();
        // The callback is stored before opening and is run later by HidePopup.
        this.onPopupClose = onPopupClose;
        base.OpenPopup();
    }

    public void HideTransactionPopup(Action onPopupClose) {
        this.onPopupClose = onPopupClose;
        HidePopup();
    }

    public override void HidePopup() {
        base.HidePopup();
        if (onPopupClose == null) {
            return;
        }
        
        onPopupClose();
        onPopupClose = null;
    }
}
