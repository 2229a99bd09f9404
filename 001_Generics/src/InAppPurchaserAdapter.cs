using System;
using UnityEngine.Purchasing;

/// <summary>
/// The scene's IInAppPurchaser: hands every call to the project-level InAppPurchaser, which
/// outlives scene reloads.
/// </summary>
public class InAppPurchaserAdapter : IInAppPurchaser
{
    private readonly InAppPurchaser inAppPurchaser;

    /// <summary>
    /// Every member forwards unchanged, so callbacks, streams and failures come straight from the
    /// wrapped purchaser.
    /// </summary>
    public InAppPurchaserAdapter(InAppPurchaser inAppPurchaser)
    {
        this.inAppPurchaser = inAppPurchaser;
    }

    /// <summary>
    /// Read on each access, so the status always follows the wrapped purchaser rather than a value
    /// taken at construction.
    /// </summary>
    public InAppPurchaserInitializationStatus InAppPurchaserInitializationStatus => inAppPurchaser.InAppPurchaserInitializationStatus;

    public IObservable<string> ProductRestoredStream => inAppPurchaser.ProductRestoredStream;

    public void InitializeStore()
    {
        inAppPurchaser.InitializeStore();
    }

    public void RegisterProduct(string productId, ProductType productType)
    {
        inAppPurchaser.RegisterProduct(productId, productType);
    }

    public IObservable<StorePriceData> GetPriceDataForProduct(string productId)
    {
        return inAppPurchaser.GetPriceDataForProduct(productId);
    }

    public void BuyProductID(string productId, Action<PurchaseEventArgs> onSuccess, Action onFailure)
    {
        inAppPurchaser.BuyProductID(productId, onSuccess, onFailure);
    }

    public bool IsProductAvailableToPurchase(string productId)
    {
        return inAppPurchaser.IsProductAvailableToPurchase(productId);
    }

    public IObservable<bool> RestorePurchases()
    {
        return inAppPurchaser.RestorePurchases();
    }
}
