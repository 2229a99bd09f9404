using System;
using UnityEngine.Purchasing;

/// <summary>
/// A real-money price: the store product of the same id, its price text fetched from the store.
/// </summary>
public class InAppPrice : BasePrice, IInAppProduct
{
    private readonly IPriceFetcher priceFetcher;

    public InAppPrice(string id, ProductType productType, Platform platform, IPriceFetcher priceFetcher) : base(id, Currency.real)
    {
        ProductType = productType;
        Platform = platform;
        this.priceFetcher = priceFetcher;
    }

    public ProductType ProductType { get; private set; }
    public Platform Platform { get; private set; }

    public IInAppProduct GetInAppProduct()
    {
        return this;
    }

    public override void GetDescription(Action<string> completion)
    {
        priceFetcher.FetchPrice(Id, completion);
    }

    public void GetStorePriceData(Action<StorePriceData> completion)
    {
        priceFetcher.FetchPriceData(Id, completion);
    }
}
