/*
 * Design event named "Tutorial:End" whose value is the tutorial end time rounded to a whole
 * number. ReportEvent forwards both to ReportDesignEvent.
 */
using JetBrains.Annotations;
using UnityEngine;
/// <summary>
/// Design analytics event, should be reported when tutorial is completed.
/// </summary>
[PublicAPI]
public struct TutorialEndAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public TutorialEndAnalyticsEvent(float tutorialEndTime)
        :this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Tutorial",
            "End",
        });
        // The time is rounded here, so 120.3 is stored and reported as 120.
        Value = Mathf.Round(tutorialEndTime);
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
