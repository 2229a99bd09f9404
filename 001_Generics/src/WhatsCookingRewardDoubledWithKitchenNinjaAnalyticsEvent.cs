/*
 * Describes a reward doubled with KitchenNinja as a design event named by the path WhatsCooking,
 * DoubleWithKitchenNinja, modifier type text.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;

public struct WhatsCookingRewardDoubledWithKitchenNinjaAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public WhatsCookingRewardDoubledWithKitchenNinjaAnalyticsEvent(ModifierType modifierType)
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "WhatsCooking",
            "DoubleWithKitchenNinja",
            modifierType.ToString()
        );
        // The default of float? is null, so the event data gets no number.
        Value = default;
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }
}
