/*
 * Immutable purchase event. When asked to report itself, it copies its five fields into a
 * BusinessAnalyticsEventData and passes that to the reporter's ReportBusinessEvent.
 */
using JetBrains.Annotations;
/// <summary>
/// Business analytics event, should be reported when players do in-app purchases.
/// </summary>
[PublicAPI]
public struct BusinessAnalyticsEvent : IGameAnalyticsBusinessEvent
{
    /// <summary>
    /// Chaining to this() assigns every auto-property before the body sets it. No argument is
    /// checked, so null strings are stored as given.
    /// </summary>
    public BusinessAnalyticsEvent(string currencyCode, int amount, string itemType, string itemId, string cartType)
        : this()
    {
        CurrencyCode = currencyCode;
        Amount = amount;
        ItemType = itemType;
        ItemId = itemId;
        CartType = cartType;
    }

    #region Properties

    public string CurrencyCode { get; private set; }
    public int Amount { get; private set; }
    public string ItemType { get; private set; }
    public string ItemId { get; private set; }
    public string CartType { get; private set; }

    #endregion

    #region IGameAnalyticsEvent implementation

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var eventData = new BusinessAnalyticsEventData(CurrencyCode, Amount, ItemType, ItemId, CartType);
        eventReporter.ReportBusinessEvent(eventData);
    }

    #endregion
}
