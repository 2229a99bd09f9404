public class ProductDataFetcher : IProductDataFetcher
{
    public StorePriceData FetchPriceData(IStoreControllerAdapter storeController, string productId)
    {
        var product = storeController.GetProduct(productId);
        // An unknown product gives StorePriceData.Empty text and a null price instead of throwing.
        if (product == null)
            return new StorePriceData(StorePriceData.Empty, null);

        return new StorePriceData(product.metadata.localizedPriceString, product.metadata.localizedPrice);
    }
}
