/*
 * Holds a country and a score and, on ReportEvent, wraps them in progression event data whose
 * status is fixed at Complete, then passes that data to the reporter's progression channel.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.ProgressionEventsData;

public struct ProgressionAnalyticsEvent : IGameAnalyticsProgressionEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string Country { get; private set; }
    public int Score { get; private set; }

    public ProgressionAnalyticsEvent(string country, int score)
    {
        Country = country;
        Score = score;
    }
    
    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new ProgressionAnalyticsEventData(Country,Score);
        eventReporter.ReportProgressionEvent(analyticsEventData);
    }
}
