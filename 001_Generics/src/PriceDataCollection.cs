using System;

/// <summary>
/// One price per country.
/// </summary>
[Serializable]
public class PriceDataCollection
{
    public PriceData italy;
    public PriceData china;
    public PriceData usa;

    public BasePrice GetPrice(Country country, IPriceFetcher priceFetcher, IPlatformSourcing platformSourcing)
    {
        // Any country other than china and usa falls back to italy.
        var priceData = country == Country.china ? china : country == Country.usa ? usa : italy;
        return priceData.GetPrice(priceFetcher, platformSourcing);
    }
}
