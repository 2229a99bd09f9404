/// <summary>
/// Reads a store product's price.
/// </summary>
public interface IProductDataFetcher
{
    /// <summary>
    /// An unknown product gives an empty price.
    /// </summary>
    StorePriceData FetchPriceData(IStoreControllerAdapter storeController, string productId);
}
