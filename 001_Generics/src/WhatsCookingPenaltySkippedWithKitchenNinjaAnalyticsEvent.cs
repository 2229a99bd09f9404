/*
 * Describes a penalty skipped with KitchenNinja as a design event named by the path WhatsCooking,
 * SkipWithKitchenNinja, modifier type text.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;

public struct WhatsCookingPenaltySkippedWithKitchenNinjaAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public WhatsCookingPenaltySkippedWithKitchenNinjaAnalyticsEvent(ModifierType modifierType)
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "WhatsCooking",
            "SkipWithKitchenNinja",
            modifierType.ToString()
        );
        // Leaving Value at its default makes it null, so the event data gets no number.
        Value = default;
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }
}
