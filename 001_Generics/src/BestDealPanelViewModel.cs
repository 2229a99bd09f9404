/*
 * Adds a percentage channel to the deal panel model. The owner pushes values through
 * HowManyPercentMore and the view reads them from HowManyPercentMoreStream. Being a Subject, it
 * gives subscribers only values sent after they subscribe.
 */
using UniRx;
using System;

public class BestDealPanelViewModel : WorseDealPanelViewModel
{
    private Subject<decimal?> howManyPercentMoreSubject = new Subject<decimal?>();

    public BestDealPanelViewModel(StoreProductModel dealModel, IStore store) : base(dealModel, store)
    {
    }
    public IObservable<decimal?> HowManyPercentMoreStream { get { return howManyPercentMoreSubject.AsObservable(); } }
    public IObserver<decimal?> HowManyPercentMore { get { return howManyPercentMoreSubject; } }
}
