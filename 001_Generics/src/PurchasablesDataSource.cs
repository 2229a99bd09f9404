/*
 * Builds purchasable models from catalog data and registers each model's in-app product with the
 * purchaser, all inside the constructor. Constructing the object therefore both builds the models
 * and registers the products.
 */
using System.Collections.Generic;

public class PurchasablesDataSource
{
    private PurchasablesItemsBuilder purchasablesItemsBuilder;
    private IInAppPurchaser inAppPurchaser;

    public List<PurchasableModel> PurchasablesModels => purchasablesItemsBuilder.PurchasableItems;

    public PurchasablesDataSource(PurchasableCollectionData purchasableCollectionData, IInAppPurchaser inAppPurchaser, IScriptLocalization scriptLocalization, IResourcesLoader resourcesLoader, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
    {
        this.inAppPurchaser = inAppPurchaser;
            
        purchasablesItemsBuilder = new PurchasablesItemsBuilder(purchasableCollectionData, scriptLocalization, resourcesLoader, priceFetcher, platformSourcing);
        RegisterProducts();
    }

    private void RegisterProducts()
    {
        // Each model makes one registration call, in list order, using its price's product id and
        // product type.
        for (int i = 0; i < PurchasablesModels.Count; i++)
        {
            IInAppProduct inAppProduct = PurchasablesModels[i].Price.GetInAppProduct();
            inAppPurchaser.RegisterProduct(inAppProduct.Id, inAppProduct.ProductType);
        }
    }
}
