/*
 * Describes the end of a tutorial step as a design event named by the path Tutorial, StepEnd, step
 * name, with the end time rounded to a whole number as its value.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.DesignEventsData;
using UnityEngine;

public struct TutorialStepEndAnalyticsEvent : IGameAnalyticsDesignEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    private string stepName;


    public string EventName { get; private set; }
    public float? Value { get; private set; }


    public TutorialStepEndAnalyticsEvent(string stepName, float stepEndTime)
    {
        this.stepName = stepName;
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(
            "Tutorial",
            "StepEnd",
            stepName
        );

        // Mathf.Round sends halves to the even integer: 12.5 gives 12 and 13.5 gives 14.
        Value = Mathf.Round(stepEndTime);
    }


    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var analyticsEventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(analyticsEventData);
    }
}
