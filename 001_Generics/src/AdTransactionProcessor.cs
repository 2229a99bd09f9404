using System;
using Generics.Advertisements;
using UniRx;

/// <summary>
/// Pays with a rewarded ad: watched to the end is paid, skipped or failed is not.
/// </summary>
class AdTransactionProcessor : ITransactionProcessor
{
    private readonly IAdsManager adsManager;

    public AdTransactionProcessor(IAdsManager adsManager)
    {
        this.adsManager = adsManager;
    }

    public IObservable<ITransactionState> Process(ITransactionItemData transactionItemData)
    {
        return adsManager.Watch(((AdPrice)transactionItemData.Price).Placement)
            .Take(1)
            .Select(_ => (ITransactionState)new TransactionToClaimState())
            .Catch<ITransactionState, Exception>(_ => Observable.Return<ITransactionState>(new TransactionToFailState(TransactionFailReason.PurchaseFail)));
    }
}
