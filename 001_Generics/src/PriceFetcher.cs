/*
 * Looks up store prices through the in-app purchaser and hands either the price string or the full
 * StorePriceData to a callback. Every subscription lives in one CompositeDisposable, which is
 * cleared once the scene loading state reaches Initialized. Callbacks still pending at that point
 * are therefore not delivered.
 */
using UniRx;
using System;

public class PriceFetcher : IPriceFetcher
{
    private IInAppPurchaser inAppPurchaser;
    private CompositeDisposable compositeDisposable = new CompositeDisposable();

	public PriceFetcher (IInAppPurchaser inAppPurchaser, IScenesManagementCenter scenesManagementCenter)
	{
        this.inAppPurchaser = inAppPurchaser;

        // This subscription sits in the same composite, so the first Clear ends it too.
        this.compositeDisposable.Add(
            scenesManagementCenter
            .LoadingStateStream
            .Where(x => x == SceneLoadingState.Initialized)
            .Subscribe(_ =>
            {
                DisposeSubscriptions();
            }));
	}

    public void FetchPrice(string storeId, Action<string> fetchCompletion)
    {
        this.compositeDisposable.Add(
            this.inAppPurchaser
                .GetPriceDataForProduct(storeId)
                .Subscribe(x => fetchCompletion(x.PriceString)));
    }

    public void FetchPriceData(string storeId, Action<StorePriceData> fetchCompletion)
    {
        this.compositeDisposable.Add(
            this.inAppPurchaser
                .GetPriceDataForProduct(storeId)
                .Subscribe(fetchCompletion));
    }

    private void DisposeSubscriptions()
    {
        this.compositeDisposable.Clear();
    }
}
