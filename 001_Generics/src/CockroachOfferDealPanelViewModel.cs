/*
 * Backs one deal panel by fetching two store prices: the base deal's and this panel's deal. Each
 * price callback bumps a shared counter. Only when both have arrived does it publish the price
 * text and the percentage of extra stars, then signal DataFetchedStream. Taps on the panel's
 * button are forwarded to PanelTappedStream, which the owning popup listens to.
 */
using System;
using UniRx;
using UnityEngine;

public class CockroachOfferDealPanelViewModel {
    private readonly UniRx.Subject<Unit> panelTappedSubject = new UniRx.Subject<Unit>();
    private readonly UniRx.Subject<Unit> dataFetchedSubject = new UniRx.Subject<Unit>();
    private readonly DisposeBag buttonDisposeBag = new DisposeBag();
    private readonly IStore store;
    private readonly StoreProductModel baseDealModel;
    private readonly StoreProductModel currentDealModel;

    private StorePriceData baseDealPrice;
    private StorePriceData currentDealPrice;
    /// <summary>
    /// Counts price callbacks received. Results are published only once both prices are in,
    /// whatever order they arrive in.
    /// </summary>
    private int fetchedPricesCount;

    public CockroachOfferDealPanelViewModel(IStore store, StoreProductModel baseModel, StoreProductModel dealModel) {
        this.store = store;
        this.baseDealModel = baseModel;
        this.currentDealModel = dealModel;
    }

    public IObservable<Unit> PanelTappedStream => panelTappedSubject.AsObservable();
    public IObservable<Unit> DataFetchedStream => dataFetchedSubject.AsObservable();
    public IObservable<bool> BonusObtainedStream => store.BonusObtainedStream;
    public string DealName => currentDealModel.Name;
    public double DealStarsAmount => currentDealModel.StarsAmount;
    public string DealPrice { get; private set; }
    public decimal? HowManyPercentStarsMore { get; private set; }
    public Sprite Icon => currentDealModel.RegularIcon;
    public string BonusIconPath => currentDealModel.BonusIconPath;
    public bool HasAdditionalBonus => currentDealModel.HasAdditionalBonus;

    public void FetchData() {
        baseDealModel.Price.GetStorePriceData(SetBasePrice);
        currentDealModel.Price.GetStorePriceData(SetCurrentDealPrice);
    }

    private void SetBasePrice(StorePriceData baseDealPrice) {
        this.baseDealPrice = baseDealPrice;
        OnPriceFetchProgress();
    }

    private void SetCurrentDealPrice(StorePriceData currentDealPrice) {
        this.currentDealPrice = currentDealPrice;
        OnPriceFetchProgress();
    }

    /// <summary>
    /// Runs after each price arrives, and the first call returns early. The second call reads both
    /// stored prices, so neither may be missing at that point.
    /// </summary>
    private void OnPriceFetchProgress() {
        fetchedPricesCount++;
        if (fetchedPricesCount < 2) {
            return;
        }

        DealPrice = currentDealPrice.PriceString;
        HowManyPercentStarsMore = CalculateHowManyPercentMore();
        dataFetchedSubject.OnNext(Unit.Default);
    }

    /// <summary>
    /// Compares the base deal's price per star with this deal's. Example: base 1.00 for 100 stars
    /// is 0.01 per star, and this deal 4.00 for 500 stars is 0.008 per star. Then 0.01 / 0.008 - 1
    /// = 0.25, which becomes 25 after rounding. Math.Round on decimal rounds midpoints to even. A
    /// missing PriceValue or zero stars throws, and the catch turns that into null.
    /// </summary>
    private decimal? CalculateHowManyPercentMore() {
        try {
            decimal basePrice = baseDealPrice.PriceValue.Value;
            decimal currentPrice = currentDealPrice.PriceValue.Value;

            decimal basePriceForStar = basePrice / (decimal)baseDealModel.StarsAmount;
            decimal currentPriceForStar = currentPrice / (decimal)currentDealModel.StarsAmount;

            decimal howManyTimesMore = basePriceForStar / currentPriceForStar - 1;

            return Math.Round(howManyTimesMore * 100);
        } catch (Exception) {
            Debug.Log("Connection or parsing error. Data fetching was not successful");
            return null;
        }
    }
    
    public ReactiveButtonViewModel CreateViewModelForPanelButton() {
        // Drops the subscription of any earlier button, so only the most recently created button
        // forwards taps.
        buttonDisposeBag.ClearDisposables();
        ReactiveButtonViewModel panelButtonViewModel = new ReactiveButtonViewModel();
        buttonDisposeBag.AddDisposable(panelButtonViewModel.ButtonTapStream.Subscribe(_ => OnPanelTap()));
        return panelButtonViewModel;
    }

    private void OnPanelTap() {
        panelTappedSubject.OnNext(Unit.Default);
    }
}
