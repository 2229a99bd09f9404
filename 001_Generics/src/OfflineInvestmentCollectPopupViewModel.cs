/*
 * View model for the offline-income popup. Declining or automatic dismissal publishes Single.
 * Accepting only starts an ad transaction through the handler. A success for that ad placement
 * later hides the popup and publishes Double.
 */
using Generics.Advertisements.Placements;
using UniRx;
using System;

public class OfflineInvestmentCollectPopupViewModel : TwoOptionsPopupViewModel, IAutomaticallyClosing {
    private readonly double amount;
    private readonly bool canDouble;
    private readonly Subject<OfflineInvestmentCollectChoice> choiceSubject = new Subject<OfflineInvestmentCollectChoice>();
    private ITransactionItemData doubleIncomeTransactionData;
    private ITransactionHandler transactionHandler;
    private readonly PriceFormatter priceFormatter;

    public OfflineInvestmentCollectPopupViewModel(double amount, bool canDouble, ITransactionHandler transactionHandler, IAudioManager audioManager) : base(audioManager) {
        priceFormatter = new PriceFormatter();
        AmountString = priceFormatter.FormatHudIncome(amount);
        CanDouble = canDouble;
        // The placement from default(OfflineIncome) supplies the Id that is used both in the ad
        // price and to filter success events.
        IPlacement doubleIncomePlacement = default(OfflineIncome);
        doubleIncomeTransactionData = new TransactionItemData(new AdPrice(doubleIncomePlacement.Id, Currency.advertisment, doubleIncomePlacement), string.Empty, string.Empty, TransactionSource.Menu);
        // Listens through the constructor argument, so the subscription doesn't depend on the
        // field assigned below.
        TransactionOutputListener.TransactionSucceed(transactionHandler, doubleIncomePlacement.Id).Subscribe(_ => OnAdSuccessful());
        this.transactionHandler = transactionHandler;
    }

    public IObservable<OfflineInvestmentCollectChoice> ChoiceStream => choiceSubject.AsObservable();
    public string AmountString { get; private set; }
    public bool CanDouble { get; private set; }


    /// <summary>
    /// The base decline runs first, then Single is published.
    /// </summary>
    protected override void OnDecline() {
        base.OnDecline();
        choiceSubject.OnNext(OfflineInvestmentCollectChoice.Single);
    }

    private void OnAdSuccessful() {
        HidePopup();
        choiceSubject.OnNext(OfflineInvestmentCollectChoice.Double);
    }

    /// <summary>
    /// Accepting neither hides the popup nor publishes a choice; both wait for OnAdSuccessful.
    /// </summary>
    protected override void OnAccept() {
        transactionHandler.MakeTransaction(doubleIncomeTransactionData);
    }

    /// <summary>
    /// Automatic dismissal is treated like declining: it hides the popup and publishes Single.
    /// </summary>
    public void DismissAutomatically() {
        HidePopup();
        choiceSubject.OnNext(OfflineInvestmentCollectChoice.Single);
    }
}
