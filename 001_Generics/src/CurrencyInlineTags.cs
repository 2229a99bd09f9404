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
                return " <sprite name=coin>";
            case Currency.stars:
                return " <sprite name=star>";
            default:
                return string.Empty;
        }
    }
}
