using System;
using UniRx;

/// <summary>
/// Pays real money through the store; without internet it fails before asking the store.
/// </summary>
public class InAppTransactionProcessor : ITransactionProcessor
{
    private readonly IInAppPurchaser inAppPurchaser;
    private readonly IReachability reachability;

    public InAppTransactionProcessor(IInAppPurchaser inAppPurchaser, IReachability reachability)
    {
        this.inAppPurchaser = inAppPurchaser;
        this.reachability = reachability;
    }

    public IObservable<ITransactionState> Process(ITransactionItemData transactionItemData)
    {
        // The cast runs when Process is called, before any subscription; a price that is not an
        // InAppPrice throws here.
        var product = ((InAppPrice)transactionItemData.Price).GetInAppProduct();
        return Observable.Create<ITransactionState>(observer =>
        {
            Action<ITransactionState> finish = state =>
            {
                observer.OnNext(state);
                observer.OnCompleted();
            };
            // Every outcome emits one state and completes; a failure arrives as a
            // TransactionToFailState value, never as OnError.
            reachability.IsInternetReachable(
                () => inAppPurchaser.BuyProductID(product.Id,
                    _ => finish(new TransactionToClaimState()),
                    () => finish(new TransactionToFailState(TransactionFailReason.PurchaseFail))),
                () => finish(new TransactionToFailState(TransactionFailReason.NoInternetConnection)));
            // Disposing the subscription cancels nothing here.
            return Disposable.Empty;
        });
    }
}
