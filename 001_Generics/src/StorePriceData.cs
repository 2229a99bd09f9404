/// <summary>
/// A store price as text and, when known, as a number; default means not known yet.
/// </summary>
public struct StorePriceData
{
    public static readonly string Empty = string.Empty;

    public StorePriceData(string priceString, decimal? priceValue)
    {
        PriceString = priceString;
        PriceValue = priceValue;
    }

    public string PriceString { get; private set; }
    public decimal? PriceValue { get; private set; }
}
