/*
 * Wraps Unity Purchasing: store initialization with a readable status, product registration by id
 * and ProductType, and price lookup and restore as observables.
 */
using System;
using UniRx;
using UnityEngine.Purchasing;

public interface IInAppPurchaser
{
    #region Fields and properties

    InAppPurchaserInitializationStatus InAppPurchaserInitializationStatus { get; }

    IObservable<string> ProductRestoredStream { get; }

    #endregion

    #region Methods

    void InitializeStore();

    void RegisterProduct(string productId, ProductType productType);

    IObservable<StorePriceData> GetPriceDataForProduct(string productId);

    /// <summary>
    /// Unlike the observable-based calls, a purchase reports back through two callbacks: onSuccess
    /// receives the PurchaseEventArgs, onFailure receives nothing.
    /// </summary>
    void BuyProductID(string productId, Action<PurchaseEventArgs> onSuccess, Action onFailure);

    bool IsProductAvailableToPurchase(string productId);

    IObservable<bool> RestorePurchases();

    #endregion
}
