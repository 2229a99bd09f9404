using JetBrains.Annotations;
using UnityEngine;
/// <summary>
/// Design analytics event, should be reported when player answers a phone call (or message, or whatever phone should ring with).
/// </summary>
[PublicAPI]
public struct PhonePickUpAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public PhonePickUpAnalyticsEvent(float pickUpTime)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Phone",
            "PickUp",
        });
        // The time is rounded, so 2.5 becomes 2 because Mathf.Round rounds halves to even.
        Value = Mathf.Round(pickUpTime);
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
