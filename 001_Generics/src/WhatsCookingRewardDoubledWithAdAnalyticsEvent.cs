/*
 * Describes a reward doubled by watching an ad as a design event named by the path WhatsCooking,
 * DoubleWithAd, modifier type text, with a null value.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;

public struct WhatsCookingRewardDoubledWithAdAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public WhatsCookingRewardDoubledWithAdAnalyticsEvent(ModifierType modifierType)
    {
        // The modifier type's text is the final segment, so each type reports under its own name.
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "WhatsCooking",
            "DoubleWithAd",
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
