/*
 * Describes the pots reveal as a design event with the fixed path WhatsCooking, PotsReveal. The
 * name is rebuilt on each read, and Value is never assigned, so it is always null.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;

public struct WhatsCookingPotsRevealAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName 
    {
        get => DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "WhatsCooking",
            "PotsReveal"
        );
    }
    public float? Value { get; private set; }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }
}
