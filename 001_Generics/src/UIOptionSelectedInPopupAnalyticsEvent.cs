/*
 * Describes a choice made in a popup as a design event named by the path UI,
 * OptionSelectedInPopup, popup name, with the chosen option id as its value.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;

public struct UIOptionSelectedInPopupAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public UIOptionSelectedInPopupAnalyticsEvent(string popupName, int optionId)
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "UI",
            "OptionSelectedInPopup",
            popupName
        );
        // The int id converts implicitly to float?, so option 3 becomes 3.0.
        Value = optionId;
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName,Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }

}
