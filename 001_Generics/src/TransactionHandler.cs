using System;
using UniRx;

/// <summary>
/// Runs a transaction: the currency's processor pays, then the popups of each stage open in turn
/// (paid: TransactionToClaimState; refused: TransactionToFailState, then TransactionFailedState),
/// and when the last one closes the outcome goes out on ResolvedTransactionsStream. A paid
/// real-money transaction stays staged until claimed.
/// </summary>
public class TransactionHandler : ITransactionHandler
{
    private readonly ITransactionProcessorsFactory processorsFactory;
    private readonly ITransactionPopupManager popupManager;
    private readonly ITransactionStaging transactionStaging;
    private readonly Subject<ITransactionOutput> resolvedTransactionsSubject = new Subject<ITransactionOutput>();
    private int transactionsInProgress;

    public TransactionHandler(ITransactionProcessorsFactory processorsFactory, ITransactionPopupManager popupManager, ITransactionStaging transactionStaging)
    {
        this.processorsFactory = processorsFactory;
        this.popupManager = popupManager;
        this.transactionStaging = transactionStaging;

        transactionStaging.UnclaimedTransactionsStream.Subscribe(id => Resolve(id, true));
    }

    public IObservable<ITransactionOutput> ResolvedTransactionsStream => resolvedTransactionsSubject.AsObservable();

    public bool ProcessingInProgress => transactionsInProgress > 0;

    public void MakeTransaction(ITransactionItemData transactionItemData)
    {
        transactionsInProgress++;
        popupManager.ShowProgressPopup(transactionItemData);
        processorsFactory.GetProcessor(transactionItemData.Price.Currency)
            .Process(transactionItemData)
            .Take(1)
            .Subscribe(state =>
            {
                popupManager.HideProgressPopup(transactionItemData);
                OnProcessed(transactionItemData, state);
            });
    }

    private void OnProcessed(ITransactionItemData transactionItemData, ITransactionState state)
    {
        string id = transactionItemData.Price.Id;
        var toFailState = state as TransactionToFailState;
        bool succeed = toFailState == null;
        if (succeed && transactionItemData.Price.Currency == Currency.real)
            transactionStaging.StageTransaction(id);

        Action finish = Once(() =>
        {
            transactionsInProgress--;
            Resolve(id, succeed);
        });

        if (succeed)
            popupManager.ShowPopupForState(state, transactionItemData, finish);
        else
            popupManager.ShowPopupForState(state, transactionItemData, Once(() =>
                popupManager.ShowPopupForState(new TransactionFailedState(toFailState.FailReason), transactionItemData, finish)));
    }

    /// <summary>
    /// Some popups run their close callback on every hide; each stage moves on once.
    /// </summary>
    private static Action Once(Action action)
    {
        bool done = false;
        return () =>
        {
            if (done)
                return;
            done = true;
            action();
        };
    }

    private void Resolve(string transactionId, bool succeed)
    {
        if (succeed)
            transactionStaging.UnstageTransaction(transactionId);
        resolvedTransactionsSubject.OnNext(new TransactionOutput(transactionId, succeed));
    }
}
