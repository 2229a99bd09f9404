using System;

/// <summary>
/// A price; its Id is also the id of the transactions that pay it.
/// </summary>
public abstract class BasePrice
{
    protected BasePrice(string id, Currency currency)
    {
        Id = id;
        Currency = currency;
    }

    public string Id { get; private set; }
    public Currency Currency { get; private set; }

    /// <summary>
    /// The label to show for the price; store prices arrive later.
    /// </summary>
    public abstract void GetDescription(Action<string> completion);
}
