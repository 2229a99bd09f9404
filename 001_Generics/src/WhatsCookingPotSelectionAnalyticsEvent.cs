/*
 * Describes a pot choice as a design event with the fixed path WhatsCooking, PotSelection and the
 * pot id, shifted up by one, as its value.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;

public struct WhatsCookingPotSelectionAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public WhatsCookingPotSelectionAnalyticsEvent(float potId)
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "WhatsCooking",
            "PotSelection"
        );
        // The id is offset by one, so pot 0 is reported as 1 and pot 2 as 3.
        Value = potId + 1;
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }
}
