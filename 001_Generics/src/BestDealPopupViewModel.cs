/*
 * Drives a popup offering a worse and a best star deal when a stars purchase fails for lack of
 * funds. The constructor requests both store prices; each arrival signals pricesUpdateSubject,
 * which recomputes the best deal's "percent more" value. Panel view models built here start a
 * purchase when tapped. They hide the popup on that deal's successful transaction or when the
 * piniata popup is ready. As an ITransactionPopup, OpenTransactionPopup computes the missing stars
 * and keeps a close callback that HidePopup runs once.
 */
using System;
using UniRx;

public class BestDealPopupViewModel : BasePopupViewModel, ITransactionPopup
{
    /// <summary>
    /// Identifier passed to the time tracker and to the analytics event for the chosen option.
    /// </summary>
    private const string BEST_DEAL_POPUP_ID = "BestDealCookiesOfFortune";

    private readonly IStore store;
    private readonly IBank bank;
    private readonly ITransactionHandler transactionHandler;
    private readonly IPopupsManager popupsManager;
    private StorePriceData worseDealPriceData;
    private StorePriceData bestDealPriceData;
    private IDisposable timeSpentInPopupDisposable;
    private Action onPopupClose;

    private readonly DisposeBag bestDealDisposeBag = new DisposeBag();
    private readonly DisposeBag worseDealDisposeBag = new DisposeBag();
    private readonly StoreProductModel worseDeal;
    private readonly StoreProductModel bestDeal;

    /// <summary>
    /// A BehaviorSubject starts with a value, so a new panel subscriber is computed immediately.
    /// That gives null until both prices have arrived.
    /// </summary>
    private BehaviorSubject<Unit> pricesUpdateSubject = new BehaviorSubject<Unit>(Unit.Default);

    public BestDealPopupViewModel(StoreProductModel worseDeal, StoreProductModel bestDeal, IStore store, IBank bank, ITransactionHandler transactionHandler, IPopupsManager popupsManager, IAudioManager audioManager) : base(audioManager)
    {
        this.worseDeal = worseDeal;
        this.bestDeal = bestDeal;
        this.store = store;
        this.bank = bank;
        this.transactionHandler = transactionHandler;
        this.popupsManager = popupsManager;
        FetchPrices();
        new TimeInPopupTracker(BEST_DEAL_POPUP_ID, this);
    }

    public int AmountOfMissingStars { get; private set; }

    private void CalculateStarsMissing(int starsNeeded)
    {
        // Example: needing 120 stars while the bank holds 45 gives 75.
        AmountOfMissingStars = (int)(starsNeeded - bank.Stars);
    }

    private void FetchPrices()
    {
        // The two callbacks may arrive in either order. Each one stores its data and triggers a
        // recompute.
        worseDeal.Price.GetStorePriceData(x => { worseDealPriceData = x; pricesUpdateSubject.OnNext(Unit.Default); });
        bestDeal.Price.GetStorePriceData(x => { bestDealPriceData = x; pricesUpdateSubject.OnNext(Unit.Default); });
    }

    public BestDealPanelViewModel CreateViewModelForBestDealPanel()
    {
        // Clearing first drops the previous panel's subscriptions, since the view builds new
        // panels on every open.
        bestDealDisposeBag.ClearDisposables();
        var viewModel = new BestDealPanelViewModel(bestDeal, store);

        bestDealDisposeBag.AddDisposable(pricesUpdateSubject.Subscribe(_ => viewModel.HowManyPercentMore.OnNext(CalculateHowManyPercentMore())));
        bestDealDisposeBag.AddDisposable(viewModel.PanelTappedStream.Subscribe(_ => InitializeDealPurchase(bestDeal)));
        bestDealDisposeBag.AddDisposable(TransactionOutputListener.TransactionSucceed(transactionHandler, bestDeal.Price.Id).Subscribe(_ => HidePopup()));

        // The popup is also hidden when the piniata popup becomes ready to show.
        bestDealDisposeBag.AddDisposable(popupsManager.PiniataPopupViewModel.readyToShowStream.Subscribe(_ => HidePopup()));

        return viewModel;
    }

    private decimal? CalculateHowManyPercentMore()
    {
        // Returns null until both price values are known.
        if (!bestDealPriceData.PriceValue.HasValue || !worseDealPriceData.PriceValue.HasValue) return null;

        var worseDealPriceDecimal = worseDealPriceData.PriceValue.Value;
        var bestDealPriceDecimal = bestDealPriceData.PriceValue.Value;
        
        // Example: 4.99 for 100 stars is 0.0499 per star, and 19.99 for 500 stars is 0.03998. The
        // ratio is 1.2481, which gives 24.81% and rounds to 25. A StarsAmount of zero makes the
        // decimal division throw DivideByZeroException.
        var worseDealSinglePrice = worseDealPriceDecimal / (decimal)worseDeal.StarsAmount;
        var bestDealSinglePrice = bestDealPriceDecimal / (decimal)bestDeal.StarsAmount;

        var comparedPriceDecimal = (worseDealSinglePrice / bestDealSinglePrice) - 1;
        comparedPriceDecimal *= 100;
        // Math.Round on a decimal rounds halves to even, so 24.5 becomes 24.
        return Math.Round(comparedPriceDecimal);
    }

    public WorseDealPanelViewModel CreateViewModelForWorseDealPanel()
    {
        worseDealDisposeBag.ClearDisposables();
        var viewModel = new WorseDealPanelViewModel(worseDeal, store);

        // Same wiring as the best-deal panel, minus the percentage, which only the best deal
        // shows.
        worseDealDisposeBag.AddDisposable(viewModel.PanelTappedStream.Subscribe(_ => InitializeDealPurchase(worseDeal)));
        worseDealDisposeBag.AddDisposable(TransactionOutputListener.TransactionSucceed(transactionHandler, worseDeal.Price.Id).Subscribe(_ => HidePopup()));
        worseDealDisposeBag.AddDisposable(popupsManager.PiniataPopupViewModel.readyToShowStream.Subscribe(_ => HidePopup()));

        return viewModel;
    }

    public ReactiveButtonViewModel CreateViewModelForCancelButton()
    {
        var viewModel = new ReactiveButtonViewModel();

        // This subscription is not kept in a dispose bag.
        viewModel.ButtonTapStream.Subscribe(_ => HidePopup());

        return viewModel;
    }

    private void InitializeDealPurchase(StoreProductModel dealModel)
    {
        // The purchase uses the deal's price, name and icon path.
        transactionHandler.MakeTransaction(new TransactionItemData(dealModel.Price, dealModel.Name, dealModel.IconPath, TransactionSource.Wc));
        // The analytics option is 1 for the worse deal and 2 for the best deal.
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(new UIOptionSelectedInPopupAnalyticsEvent(BEST_DEAL_POPUP_ID, dealModel == worseDeal ? 1 : 2));
    }

    public bool DoesWorkForTransaction(ITransactionState transactionState, TransactionSource transactionSource, Currency currency)
    {
        // Requires the state's exact type to be TransactionFailedState, so subclasses do not
        // match. The fail reason must be NotEnoughFunds, with source Wc and the stars currency.
        return typeof(TransactionFailedState) == transactionState.GetType() && ((TransactionFailedState)transactionState).FailReason == TransactionFailReason.NotEnoughFunds && transactionSource == TransactionSource.Wc && currency == Currency.stars;
    }

    public void OpenTransactionPopup(ITransactionState transactionState, ITransactionItemData transactionItemData, Action onPopupClose)
    {
        if (!DoesWorkForTransaction(transactionState, transactionItemData.TransactionSource, transactionItemData.Price.Currency))
        {
            // Opening for any other transaction is rejected with an exception rather than shown.
            throw new ArgumentException($"Wrong popup used to handle transaction {transactionItemData.ItemName} in state {transactionState.ToString()}");
        }

        // The item's price is cast to InGamePrice, and its amount is the star count the purchase
        // needed.
        CalculateStarsMissing((int)((InGamePrice)transactionItemData.Price).Amount);
        
        // This callback is consumed by HidePopup, whichever way the popup is later closed.
        this.onPopupClose = onPopupClose;
        OpenPopup();
    }

    public void HideTransactionPopup(Action onPopupClose)
    {
        this.onPopupClose = onPopupClose;
        HidePopup();
    }

    public override void HidePopup()
    {
        base.HidePopup();
        // Runs the stored callback once, after the base hide, then clears it so later hides don't
        // call it again.
        if (onPopupClose == null) return;
        
        onPopupClose();
        onPopupClose = null;
    }
}
