/*
 * Design event named "Cloche:Show" whose value is the show time. Reporting wraps the name and
 * value in DesignAnalyticsEventData and calls ReportDesignEvent.
 */
using JetBrains.Annotations;
/// <summary>
/// Design analytics event, should be reported when Cloche is shown.
/// </summary>
[PublicAPI]
public struct ClocheShowAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public ClocheShowAnalyticsEvent(float showTime)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Cloche",
            "Show"
        });
        // The time is stored exactly as passed, without rounding, so 12.37 is reported as 12.37.
        Value = showTime;
    }

    #region IGameAnalyticsDesignEvent implementation

    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var eventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(eventData);
    }

    #endregion
}
