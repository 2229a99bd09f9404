/*
 * Design event named "Tutorial:Start" whose value is the tutorial start time rounded to a whole
 * number, sent as DesignAnalyticsEventData.
 */
using JetBrains.Annotations;
using UnityEngine;
/// <summary>
/// Design analytics event, should be reported when tutorial is started.
/// </summary>
[PublicAPI]
public struct TutorialStartAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public TutorialStartAnalyticsEvent(float tutorialStartTime)
        :this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Tutorial",
            "Start",
        });
        // Rounding happens at construction, so a start time of 0.4 is reported as 0 rather than as
        // a fraction.
        Value = Mathf.Round(tutorialStartTime);
    }

    #region IGameAnalyticsDesignEvent implementation

    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        eventReporter.ReportDesignEvent(new DesignAnalyticsEventData(EventName, Value));
    }

    #endregion
}
