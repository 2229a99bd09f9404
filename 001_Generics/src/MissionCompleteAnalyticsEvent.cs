using JetBrains.Annotations;
using UnityEngine;

/// <summary>
/// Design analytics event, should be reported when player taps on Complete button for a mission, but is not rewarded yet (rewarding animation started).
/// </summary>
[PublicAPI]
public struct MissionCompleteAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public MissionCompleteAnalyticsEvent(MissionType missionType, float completeTime)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Mission",
            "Complete",
            missionType.ToString()
        });
        // The time is rounded to the nearest whole number.
        Value = Mathf.Round(completeTime);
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
