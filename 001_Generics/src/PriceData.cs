using System;
using UnityEngine.Purchasing;

/// <summary>
/// A price as read from the rules files: Currency is a Currency name; PriceValue is the amount for
/// coins and stars; ProductType (a Unity ProductType name) is for real money.
/// </summary>
[Serializable]
public class PriceData
{
    public string Id;
    public string Currency;
    public double PriceValue;
    public string ProductType;

    /// <summary>
    /// For coins and stars only.
    /// </summary>
    public BasePrice GetPrice()
    {
        return GetPrice(null, null);
    }

    public BasePrice GetPrice(IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
    {
        var currency = (Currency)Enum.Parse(typeof(Currency), Currency);
        if (currency != global::Currency.real)
            return new InGamePrice(Id, currency, PriceValue);

        return new InAppPrice(Id, (ProductType)Enum.Parse(typeof(ProductType), ProductType), platformSourcing.Platform, priceFetcher);
    }
}
