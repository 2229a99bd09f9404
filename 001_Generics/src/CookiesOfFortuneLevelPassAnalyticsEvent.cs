using JetBrains.Annotations;
/// <summary>
/// Design analytics event, should be reported when a level is passed in Cookies of Fortune
/// </summary>
[PublicAPI]
public struct CookiesOfFortuneLevelPassAnalyticsEvent : IGameAnalyticsDesignEvent
{
    /// <summary>
    /// The name is "CookiesOfFortune:LevelPass", and the int level is widened to a float value.
    /// </summary>
    public CookiesOfFortuneLevelPassAnalyticsEvent(int level)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "CookiesOfFortune",
            "LevelPass"
        });
        Value = level;
    }

    #region IGameAnalyticsDesignEvent implementation

    public string EventName { get; private set; }
    public float? Value { get; private set; }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        var eventData = new DesignAnalyticsEventData(EventName, Value);
        eventReporter.ReportDesignEvent(eventData);
    }

    #endregion
}
