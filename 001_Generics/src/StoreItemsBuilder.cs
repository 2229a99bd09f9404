/*
 * Turns parsed store data into the models the store exposes. Each product entry becomes one
 * StoreProductModel built with the price, platform, localization and resource services. The deal
 * is passed through unchanged.
 */
using System.Collections.Generic;
using UnityEngine;

public class StoreItemsBuilder
{
    public StoreItemsBuilder (StoreData storeJsonData, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader)
    {
        BuildStoreProductFromJson(storeJsonData, priceFetcher, platformSourcing, scriptLocalization, resourcesLoader);
    }

    /// <summary>
    /// Filled once in the constructor, in the same order as the data's Products array. An empty
    /// array gives an empty list.
    /// </summary>
    public List<StoreProductModel> StoreProductModels 
    {
        get; 
        private set;
    }

    public Deal Deal { 
        get; 
        private set;
    }

    void BuildStoreProductFromJson (StoreData storeJsonData, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader)
    {
        StoreProductModels = new List<StoreProductModel>();

        StoreData storeData = storeJsonData;

        for (int i = 0; i < storeData.Products.Length; i++)
        {
            StoreProductModels.Add(storeData.Products[i].GetStoreProductModel(priceFetcher, platformSourcing, scriptLocalization, resourcesLoader));
        }

        // Taken directly from the parsed data, with no conversion or checks.
        this.Deal = storeJsonData.Deal;
    }
}
