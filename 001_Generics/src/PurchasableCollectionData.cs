/*
 * Holds the deserialized purchasables array and maps it one-to-one, in order, into
 * PurchasableModels using shared localization, resource, price and platform services.
 */
using System;

[Serializable]
public class PurchasableCollectionData
{
    public PurchasableData[] PurchasablesData;

    public PurchasableModel[] GetPurchasableModels(IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
    {
        // A null PurchasablesData throws here, before any model is built.
        var purchasablesModels = new PurchasableModel[PurchasablesData.Length];

        for (int i = 0; i < purchasablesModels.Length; i++)
        {
            purchasablesModels[i] = PurchasablesData[i]
                .GetPurchasableModel(scriptLocalization, resourcesLoader, priceFetcher, platformSourcing);
        }

        return purchasablesModels;
    }
}
