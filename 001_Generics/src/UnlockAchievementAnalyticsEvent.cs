/*
 * Describes an achievement unlock as a design event named by the path Unlock, Achievement,
 * achievement id, with the unlock time rounded to a whole number as its value.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;
using UnityEngine;

public struct UnlockAchievementAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public UnlockAchievementAnalyticsEvent(string id, float unlockTime)
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "Unlock",
            "Achievement",
            id
        );

        // Rounding is to the nearest integer with halves to even, so 7.5 gives 8 and 6.5 gives 6.
        Value = Mathf.Round(unlockTime);
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }
}
