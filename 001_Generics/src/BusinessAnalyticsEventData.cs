// ReSharper disable ArrangeThisQualifier
// ReSharper disable ConvertToAutoPropertyWithPrivateGetter

using JetBrains.Annotations;

/// <summary>
/// Business analytics event data.
/// </summary>
[PublicAPI]
public struct BusinessAnalyticsEventData : IGameAnalyticsBusinessEventData
{
    /// <summary>
    /// Takes the five purchase values in the same order as BusinessAnalyticsEvent. Four of them are
    /// strings, so swapping currencyCode, itemType, itemId or cartType in the call from
    /// BusinessAnalyticsEvent.ReportEvent would still compile and send wrong data.
    /// </summary>
    public BusinessAnalyticsEventData(string currencyCode, int amount, string itemType, string itemId, string cartType)
        : this()
    {
        this.CurrencyCode = currencyCode;
        this.Amount = amount;
        this.ItemType = itemType;
        this.ItemId = itemId;
        this.CartType = cartType;
    }

    public string CurrencyCode { get; private set; }

    public int Amount { get; private set; }

    public string ItemType { get; private set; }

    public string ItemId { get; private set; }

    public string CartType { get; private set; }
}
