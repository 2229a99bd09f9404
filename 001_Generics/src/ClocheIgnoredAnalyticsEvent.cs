/*
 * Design event for an ignored Cloche that has no constructor, so Value stays at its default of
 * null and only the name is meaningful.
 */
using JetBrains.Annotations;
/// <summary>
/// Design analytics event, should be reported when player ignores Cloche message.
/// </summary>
[PublicAPI]
public struct ClocheIgnoredAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public string EventName
    {
        get
        {
            // The name is rebuilt on every read. The combiner joins the parts with a colon, giving
            // "Cloche:Ignored".
            return DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
            {
                "Cloche",
                "Ignored",
            });
        }
    }

    public float? Value { get; private set; }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var eventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(eventData);
    }
}
