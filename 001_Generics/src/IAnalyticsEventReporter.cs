public interface IAnalyticsEventReporter
{
    void Initialize();

    void ReportEvent(IAnalyticsEvent analyticsEvent);
}
