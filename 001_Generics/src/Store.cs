/*
 * Entry point of the store. Dependencies arrive through the injected method, and saved state
 * arrives through LoadStoreData. Initialize then reads the product definitions from "store.dat"
 * and builds the StoreDataSource that holds the products, the deal and the bonus flag. Until
 * Initialize has run, every property and SaveStoreData dereferences a null data source.
 */
using System;
using System.Collections.Generic;
using Zenject;
using UniRx;

public class Store : IStore
{
    StoreDataSource storeDataSource;

    /// <summary>
    /// Holds the saved state handed over by LoadStoreData until Initialize applies it. If it is
    /// still null at that point, defaults are used.
    /// </summary>
    StoreSaveLoadDataV1 storeSaveLoadData;
    
    IBank bank;
    IInAppPurchaser iAPurchaser;
    IPriceFetcher priceFetcher;
    IPlatformSourcing platformSourcing;
    ITransactionHandler transactionHandler;
    IScriptLocalization scriptLocalization;
    IResourcesLoader resourcesLoader;
    
    public Store() 
    {
        
    }

    public List<StoreProductModel> StoreProductsModels 
    { 
        get 
        {
            return storeDataSource.StoreProductModels;   
        } 
    }

    public Deal Deal 
    { 
        get 
        {
            return storeDataSource.Deal;
        }
    }

    public IObservable<bool> BonusObtainedStream
    {
        get {
            return storeDataSource.BonusObtainedStream;
        }
    }
    
    /// <summary>
    /// Zenject calls this method to supply the dependencies. They are only stored here and are
    /// handed to StoreDataSource when Load runs.
    /// </summary>
    [Inject]
    public void ConstructWithInjection(IBank bank, IInAppPurchaser iAPurchaser, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing, ITransactionHandler transactionHandler, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader)
    {
        this.bank = bank;
        this.iAPurchaser = iAPurchaser;
        this.priceFetcher = priceFetcher;
        this.platformSourcing = platformSourcing;
        this.transactionHandler = transactionHandler;
        this.scriptLocalization = scriptLocalization;
        this.resourcesLoader = resourcesLoader;
    }

    public void Initialize ()
    {
        Load();
    }

    void Load ()
    {
        // The file is read as a string through the default binary serializer. That string is then
        // parsed as JSON into StoreData.
        string jsonData = BinarySerializerFactory.DefaultBinarySerializer().LoadFile<string>("store.dat");
        StoreData storeJsonData = new JsonConverter().ObjectFromJson<StoreData>(jsonData);

        // Building the data source also registers every product for purchase and subscribes to its
        // transaction results. This therefore happens once per Initialize call.
        storeDataSource = new StoreDataSource(storeJsonData, priceFetcher, platformSourcing, bank, iAPurchaser, transactionHandler, scriptLocalization, resourcesLoader);
        storeDataSource.Load(storeSaveLoadData);
    }

    /// <summary>
    /// Must be called before Initialize to take effect. Afterwards it only replaces the stored
    /// reference, and nothing re-reads it.
    /// </summary>
    public void LoadStoreData (StoreSaveLoadDataV1 storeSaveLoadData) 
    {
        this.storeSaveLoadData = storeSaveLoadData;
    }

    public StoreSaveLoadDataV1 SaveStoreData() 
    {
        return storeDataSource.SaveStoreData();
    }
}
