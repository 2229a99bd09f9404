using JetBrains.Annotations;
/// <summary>
/// Design analytics event, should be reported when a game in Cookies of Fortune start (user dismissed all popups)
/// </summary>
[PublicAPI]
public struct CookiesOfFortuneStartAnalyticsEvent : IGameAnalyticsDesignEvent
{
    /// <summary>
    /// The name is "CookiesOfFortune:Start", and the star count is already a float, so it is sent
    /// unchanged.
    /// </summary>
    public CookiesOfFortuneStartAnalyticsEvent(float numberOfStars)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "CookiesOfFortune",
            "Start"
        });
        Value = numberOfStars;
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
