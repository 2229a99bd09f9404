/// <summary>
/// The TextMeshPro inline sprite tag that follows an amount of a currency.
/// </summary>
public static class CurrencyInlineTags
{
    public static string GetInlineTagForCurrency(Currency currency)
    {
        switch (currency)
        {
            case Currency.coins:
                return " " + Constants.InlineCoin;
            case Currency.stars:
                return " " + Constants.InlineStar;
            default:
                return string.Empty;
        }
    }
}
