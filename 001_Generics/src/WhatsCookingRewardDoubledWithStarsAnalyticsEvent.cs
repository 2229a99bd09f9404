/*
 * Describes a reward doubled with stars as a design event named by the path WhatsCooking,
 * DoubleWithStars, modifier type text, with a null value.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;

public struct WhatsCookingRewardDoubledWithStarsAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public WhatsCookingRewardDoubledWithStarsAnalyticsEvent(ModifierType modifierType)
    {
        // Each modifier type yields a distinct event name through this third segment.
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "WhatsCooking",
            "DoubleWithStars",
            modifierType.ToString()
        );
        Value = default;
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }
}
