/// <summary>
/// Marker for events passed to AnalyticsEventReportingSystem.
/// </summary>
public interface IAnalyticsEvent
{
}
