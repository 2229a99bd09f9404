/*
 * Design event named "Cloche:KnockOff" that carries the knock-off time as its value. ReportEvent
 * wraps the name and value in a new DesignAnalyticsEventData for the reporter's ReportDesignEvent.
 */
using JetBrains.Annotations;
/// <summary>
/// Design analytics event, should be reported when players knocks off Cloche.
/// </summary>
[PublicAPI]
public struct ClocheKnockOffAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public ClocheKnockOffAnalyticsEvent(float knockOffTime)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Cloche",
            "KnockOff",
        });
        // The time is stored unrounded, whereas the Mission, Phone and Tutorial events pass theirs
        // through Mathf.Round.
        Value = knockOffTime;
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
