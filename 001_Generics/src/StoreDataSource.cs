/*
 * Holds the live store state. It builds the product models, registers each product with the in-app
 * purchaser, and listens for successful transactions to credit stars and report analytics. A
 * BehaviorSubject keeps whether the one-time bonus has been obtained, so saving reads its current
 * value and new subscribers get that value at once.
 */
using System;
using System.Collections.Generic;
using UniRx;

public class StoreDataSource
{
    StoreItemsBuilder storeItemsBuilder;

    private IBank bank;
    private IInAppPurchaser inAppPurchaser;
    private ITransactionHandler transactionHandler;

    /// <summary>
    /// Starts at false, and Load overwrites it from the save. Because it is a BehaviorSubject,
    /// every subscriber gets the latest value on subscribing.
    /// </summary>
    BehaviorSubject<bool> bonusObtainedSubject = new BehaviorSubject<bool>(false);

    public StoreDataSource (StoreData storeJsonData, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing, IBank bank, IInAppPurchaser inAppPurchaser, ITransactionHandler transactionHandler, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader)
    {
        this.bank = bank;
        this.inAppPurchaser = inAppPurchaser;
        this.transactionHandler = transactionHandler;

        storeItemsBuilder = new StoreItemsBuilder(storeJsonData, priceFetcher, platformSourcing, scriptLocalization, resourcesLoader);

        // Runs inside the constructor, so products are registered as soon as the data source
        // exists.
        RegisterProducts();
    }

    public List<StoreProductModel> StoreProductModels { 
        get {
            return storeItemsBuilder.StoreProductModels;
        }
    }

    public Deal Deal { 
        get {
            return storeItemsBuilder.Deal;
        }
    }

    public IObservable<bool> BonusObtainedStream 
    {
        get 
        {
            return bonusObtainedSubject.AsObservable();
        }
    }

    void RegisterProducts ()
    {
        for (var i = 0; i < StoreProductModels.Count; i++) 
        {
            // Declared inside the loop, so each subscription's lambda captures its own model and
            // not the last one in the list.
            var model = StoreProductModels[i]; 

            // A success for this product's price id credits that product through
            // OnTransactionSuccess.
            TransactionOutputListener.TransactionSucceed(transactionHandler, model.Price.Id)
                .Subscribe(
                    x => OnTransactionSuccess(model)
                );

            var product = model.Price.GetInAppProduct();
            inAppPurchaser.RegisterProduct(product.Id, product.ProductType);
        }
    }
    
    /// <summary>
    /// A null save means a fresh store, which pushes false. Otherwise the saved bonus flag is
    /// pushed.
    /// </summary>
    public void Load (StoreSaveLoadDataV1 storeSaveLoadData)
    {
        if (storeSaveLoadData == null) 
        {
            LoadDefault();
        }
        else 
        {
            LoadUsingData(storeSaveLoadData);
        }
    }
    
    private void LoadDefault () 
    {
        bonusObtainedSubject.OnNext(false);
    }
    
    private void LoadUsingData (StoreSaveLoadDataV1 storeSaveLoadData) 
    {
        bonusObtainedSubject.OnNext(storeSaveLoadData.BonusObtained);
    }
    
    public StoreSaveLoadDataV1 SaveStoreData () 
    {
        // Stores only the bonus flag. Product models are rebuilt from "store.dat" on every load.
        return new StoreSaveLoadDataV1(bonusObtainedSubject.Value);
    }

    void OnTransactionSuccess (StoreProductModel model) {
        // Stars are credited for every successful purchase, whether or not the bonus applies.
        bank.AddStars(model.StarsAmount);

        // The resource event uses the stars currency, the store event type and the item id
        // "store_" plus the model id.
        var addResourceAnalyticsEvent = new AddResourceAnalyticsEvent(Currency.stars.ToString(), model.StarsAmount, GameAnalyticsResourceEventType.store.ToString(), "store_" + model.Id);
        AnalyticsEventReportingSystem.ReportAnalyticsEvent(addResourceAnalyticsEvent);

        // The flag only moves from false to true. After the first bonus product is bought, later
        // purchases push nothing more.
        if (!bonusObtainedSubject.Value && model.HasAdditionalBonus) {
            bonusObtainedSubject.OnNext(true);
        }
    }
}
