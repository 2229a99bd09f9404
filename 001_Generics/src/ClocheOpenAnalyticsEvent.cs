/*
 * Design event named "Cloche:Open" that carries the open time as its value. ReportEvent sends both
 * to the reporter's ReportDesignEvent as DesignAnalyticsEventData.
 */
using JetBrains.Annotations;

/// <summary>
/// Design analytics event, should be reported when players taps on Cloche.
/// </summary>
[PublicAPI]
public struct ClocheOpenAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public ClocheOpenAnalyticsEvent(float openTime)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Cloche",
            "Open",
        });
        // The float converts implicitly to float?, so Value is never null here. A
        // default(ClocheOpenAnalyticsEvent), however, has a null name and a null value.
        Value = openTime;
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
