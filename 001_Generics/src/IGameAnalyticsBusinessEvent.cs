/// <summary>
/// A GameAnalytics business event: currency code, integer amount, item type and id, and cart type,
/// plus the inherited ReportEvent.
/// </summary>
public interface IGameAnalyticsBusinessEvent : IGameAnalyticsEvent, IAnalyticsEvent
{
    #region Fields and properties

    string CurrencyCode { get; }

    int Amount { get; }

    string ItemType { get; }

    string ItemId { get; }

    string CartType { get; }

    #endregion
}
