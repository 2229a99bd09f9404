using JetBrains.Annotations;

/// <summary>
/// Design analytics event, should be reported when player taps on Skip button for a mission.
/// </summary>
[PublicAPI]
public struct MissionSkipAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public MissionSkipAnalyticsEvent(MissionType missionType)
        : this()
    {
        // The mission type goes into the name, so skips are counted per type and no value is sent.
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "Mission",
            "Skip",
            missionType.ToString()
        });
        Value = null;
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
