/*
 * Describes the time spent in a popup as a design event named by the path UI, TimeSpentInPopup,
 * popup name, with that time rounded to a whole number as its value.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;
using UnityEngine;

public struct UITimeSpentInPopupAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public UITimeSpentInPopupAnalyticsEvent(string popupName, float timeSpentInPopup)
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "UI",
            "TimeSpentInPopup",
            popupName
        );
        // Halves go to the even integer: 4.5 gives 4 and 5.5 gives 6.
        Value = Mathf.Round(timeSpentInPopup);
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName,Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }
}
