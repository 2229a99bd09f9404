/*
 * Describes a knife unlock as a design event named by the path Unlock, Knife, the country's text
 * form, item id, with the unlock time rounded to a whole number as its value.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;
using UnityEngine;

public struct UnlockKnifeAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public UnlockKnifeAnalyticsEvent(Country country, string id, float unlockTime)
    {
        // The country becomes text through ToString, so that segment is whatever ToString returns
        // for the value.
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "Unlock",
            "Knife",
            country.ToString(),
            id
        );

        Value = Mathf.Round(unlockTime);
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }
}
