using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine.Purchasing;

/// <summary>
/// The store for the whole run (project level): products are registered before InitializeStore,
/// which initializes the store once. A purchase the store reports with no purchase waiting for it
/// is a restored one.
/// </summary>
public class InAppPurchaser : IInAppPurchaser, IStoreListener
{
    private readonly IProductDataFetcher productDataFetcher;
    private readonly IConfigurationBuilderAdapter configurationBuilder;
    private readonly IInAppPurchaserAdaptersBuilder adaptersBuilder;
    /// <summary>
    /// A BehaviorSubject replays the current status to each new subscriber. Because of this, price
    /// requests made before or after initialization both see Initialized.
    /// </summary>
    private readonly BehaviorSubject<InAppPurchaserInitializationStatus> statusSubject =
        new BehaviorSubject<InAppPurchaserInitializationStatus>(InAppPurchaserInitializationStatus.NotInitialized);
    private readonly Subject<string> productRestoredSubject = new Subject<string>();
    /// <summary>
    /// Holds at most one waiting purchase per product ID. Key is the success callback and Value is
    /// the failure callback.
    /// </summary>
    private readonly Dictionary<string, KeyValuePair<Action<PurchaseEventArgs>, Action>> pendingPurchases =
        new Dictionary<string, KeyValuePair<Action<PurchaseEventArgs>, Action>>();
    /// <summary>
    /// Null until OnInitialized. Every use of these is reached only once the status is Initialized.
    /// </summary>
    private IStoreControllerAdapter storeController;
    private IExtensionProvider extensions;

    public InAppPurchaser(IProductDataFetcher productDataFetcher, IConfigurationBuilderAdapter configurationBuilder, IInAppPurchaserAdaptersBuilder adaptersBuilder)
    {
        this.productDataFetcher = productDataFetcher;
        this.configurationBuilder = configurationBuilder;
        this.adaptersBuilder = adaptersBuilder;
    }

    public InAppPurchaserInitializationStatus InAppPurchaserInitializationStatus => statusSubject.Value;

    public IObservable<string> ProductRestoredStream => productRestoredSubject.AsObservable();

    /// <summary>
    /// Tried again only after a failed initialization.
    /// </summary>
    public void InitializeStore()
    {
        if (InAppPurchaserInitializationStatus != InAppPurchaserInitializationStatus.NotInitialized &&
            InAppPurchaserInitializationStatus != InAppPurchaserInitializationStatus.Failed)
            return;

        // Set before the store call, so a second InitializeStore made while the store is starting
        // stops at the guard.
        statusSubject.OnNext(InAppPurchaserInitializationStatus.Initializing);
        UnityPurchasing.Initialize(this, configurationBuilder.ConfigurationBuilder);
    }

    public void RegisterProduct(string productId, ProductType productType)
    {
        configurationBuilder.AddProduct(productId, productType);
    }

    /// <summary>
    /// Emits once the store is initialized.
    /// </summary>
    public IObservable<StorePriceData> GetPriceDataForProduct(string productId)
    {
        // Emits one price and then completes. If initialization fails and is never retried, it
        // never emits.
        return statusSubject
            .Where(x => x == InAppPurchaserInitializationStatus.Initialized)
            .Take(1)
            .Select(_ => productDataFetcher.FetchPriceData(storeController, productId));
    }

    public void BuyProductID(string productId, Action<PurchaseEventArgs> onSuccess, Action onFailure)
    {
        // A second purchase of a product whose first purchase is still waiting fails at once. This
        // keeps it from replacing the first purchase's callbacks.
        if (!IsProductAvailableToPurchase(productId) || pendingPurchases.ContainsKey(productId))
        {
            onFailure();
            return;
        }

        // The callbacks are stored before the purchase starts, so the store's answer finds them.
        pendingPurchases[productId] = new KeyValuePair<Action<PurchaseEventArgs>, Action>(onSuccess, onFailure);
        storeController.InitiatePurchase(storeController.GetProduct(productId));
    }

    public bool IsProductAvailableToPurchase(string productId)
    {
        // This also keeps storeController from being read while it is still null.
        if (InAppPurchaserInitializationStatus != InAppPurchaserInitializationStatus.Initialized)
            return false;

        var product = storeController.GetProduct(productId);
        return product != null && product.availableToPurchase;
    }

    public IObservable<bool> RestorePurchases()
    {
        if (InAppPurchaserInitializationStatus != InAppPurchaserInitializationStatus.Initialized)
            return Observable.Return(false);

        // Each subscription starts its own restore, and disposing does not cancel it. The restored
        // products themselves arrive through ProcessPurchase.
        return Observable.Create<bool>(observer =>
        {
            extensions.GetExtension<IAppleExtensions>().RestoreTransactions(result =>
            {
                observer.OnNext(result);
                observer.OnCompleted();
            });
            return Disposable.Empty;
        });
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        // The adapter is set before Initialized is published, so code reacting to that status
        // finds the controller in place.
        storeController = adaptersBuilder.CreateStoreControllerAdapter(controller);
        this.extensions = extensions;
        statusSubject.OnNext(InAppPurchaserInitializationStatus.Initialized);
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        // The Failed status lets InitializeStore run again.
        statusSubject.OnNext(InAppPurchaserInitializationStatus.Failed);
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        string productId = e.purchasedProduct.definition.id;
        KeyValuePair<Action<PurchaseEventArgs>, Action> callbacks;
        if (pendingPurchases.TryGetValue(productId, out callbacks))
        {
            // The entry is removed before the callback runs, so the callback can buy the same
            // product again without being rejected as pending.
            pendingPurchases.Remove(productId);
            callbacks.Key(e);
        }
        else
        {
            productRestoredSubject.OnNext(productId);
        }

        // Complete tells the store the purchase is fully handled, so the store does not deliver it
        // again.
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        KeyValuePair<Action<PurchaseEventArgs>, Action> callbacks;
        // Failures for a product with no waiting purchase are ignored. The entry is removed before
        // onFailure runs, so a retry is accepted.
        if (pendingPurchases.TryGetValue(product.definition.id, out callbacks))
        {
            pendingPurchases.Remove(product.definition.id);
            callbacks.Value();
        }
    }
}
