/*
 * Describes accepting a modifier as a design event named by the path WhatsCooking, ModifierAccept,
 * modifier type text, with no value attached.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;

public struct WhatsCookingModifierAcceptAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public WhatsCookingModifierAcceptAnalyticsEvent(ModifierType modifierType)
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "WhatsCooking",
            "ModifierAccept",
            modifierType.ToString()
        );
        // The default of float? is null, so the data built in ReportEvent carries no value.
        Value = default;
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }
}
