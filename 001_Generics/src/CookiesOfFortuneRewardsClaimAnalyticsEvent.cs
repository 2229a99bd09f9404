/*
 * Design event named "CookiesOfFortune:RewardsClaim" that reports the level as its value through
 * DesignAnalyticsEventData and ReportDesignEvent.
 */
using JetBrains.Annotations;
/// <summary>
/// Design analytics event, should be reported when rewards are claimed in Cookies of Fortune
/// </summary>
[PublicAPI]
public struct CookiesOfFortuneRewardsClaimAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public CookiesOfFortuneRewardsClaimAnalyticsEvent(int level)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "CookiesOfFortune",
            "RewardsClaim"
        });
        // The implicit int to float? conversion keeps small levels exact, so 5 is sent as 5.0, and
        // it means Value is never null here.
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
