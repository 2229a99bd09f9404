/*
 * Design event for starting a mission. The mission type becomes the last name segment, and the
 * value is the start time rounded to a whole number.
 */
using JetBrains.Annotations;
using UnityEngine;
/// <summary>
/// Design analytics event, should be reported after player taps on skip or complete buttons.
/// </summary>
[PublicAPI]
public struct MissionStartAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public MissionStartAnalyticsEvent(MissionType missionType, float startTime)
        : this()
    {
        // The name has the form "Mission:Start:<mission type text>", so each mission type is
        // reported as a separate path.
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Mission",
            "Start",
            missionType.ToString()
        });
        // Rounding happens here, before reporting, so 14.2 is stored and sent as 14.
        Value = Mathf.Round(startTime);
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
