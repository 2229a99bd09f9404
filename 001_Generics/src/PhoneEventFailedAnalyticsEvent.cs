/*
 * Design event for a failed phone event that names the phone event type in its path and sends no
 * value to ReportDesignEvent.
 */
using JetBrains.Annotations;
/// <summary>
/// Design analytics event, should be reported when phone reports event canceled.
/// </summary>
[PublicAPI]
public struct PhoneEventFailedAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public PhoneEventFailedAnalyticsEvent(PhoneEventType phoneEventType)
        : this()
    {
        // The trailing comma in the initializer adds no element, so the name has three parts:
        // "Phone:EventFailed:<type text>".
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Phone",
            "EventFailed",
            phoneEventType.ToString(),
        });
        Value = null;
    }

    #region IGameAnalyticsDesignEvent implementation

    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        eventReporter.ReportDesignEvent(new DesignAnalyticsEventData(EventName, Value));
    }

    #endregion
}
