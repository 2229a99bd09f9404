/// <summary>
/// Mirrors the business event's five fields as the data that
/// IGameAnalyticsEventReporter.ReportBusinessEvent consumes.
/// </summary>
public interface IGameAnalyticsBusinessEventData : IAnalyticsEventData
{
    #region Fields and properties

    string CurrencyCode { get; }

    int Amount { get; }

    string ItemType { get; }

    string ItemId { get; }

    string CartType { get; }

    #endregion
}
