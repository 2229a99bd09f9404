/*
 * Design event for a finished phone event that puts the phone event type into the name and leaves
 * Value null.
 */
using JetBrains.Annotations;

/// <summary>
/// Design analytics event, should be reported when phone reports event finished.
/// </summary>
[PublicAPI]
public struct PhoneEventFinishedAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public PhoneEventFinishedAnalyticsEvent(PhoneEventType phoneEventType)
        : this()
    {
        // This produces "Phone:EventFinished:<type text>", which differs from the failed event
        // only in its second segment.
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Phone",
            "EventFinished",
            phoneEventType.ToString()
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
