using System;

/// <summary>
/// A price in coins or stars.
/// </summary>
public class InGamePrice : BasePrice
{
    public InGamePrice(string id, Currency currency, double amount) : base(id, currency)
    {
        Amount = amount;
    }

    public double Amount { get; private set; }

    public override void GetDescription(Action<string> completion)
    {
        // Coins go through PriceFormatter; any other currency prints the raw amount.
        completion(Currency == Currency.coins ? new PriceFormatter().FormatOther(Amount) : Amount.ToString());
    }
}
