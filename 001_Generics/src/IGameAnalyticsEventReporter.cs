/// <summary>
/// Extends the generic analytics reporter with one method per GameAnalytics event category:
/// resource, business, progression and design. Each takes the matching data interface.
/// </summary>
public interface IGameAnalyticsEventReporter : IAnalyticsEventReporter
{
    #region	Methods

    void ReportResourceEvent(IGameAnalyticsResourceEventData eventData);

    void ReportBusinessEvent(IGameAnalyticsBusinessEventData eventData);

    void ReportProgressionEvent(IGameAnalyticsProgressionEventData eventData);

    void ReportDesignEvent(IGameAnalyticsDesignEventData eventData);

    #endregion
}
