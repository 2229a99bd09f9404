/*
 * Describes a restaurant decor unlock as a design event named by the path Unlock, RestaurantDecor,
 * the country's text form, item id, with the unlock time rounded to a whole number as its value.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;
using UnityEngine;

public struct UnlockRestaurantDecorAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public UnlockRestaurantDecorAnalyticsEvent(Country country, string id, float unlockTime)
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "Unlock",
            "RestaurantDecor",
            country.ToString(),
            id
        );

        // Halves round to even, so 11.5 gives 12 and 12.5 gives 12.
        Value = Mathf.Round(unlockTime);
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }
}
