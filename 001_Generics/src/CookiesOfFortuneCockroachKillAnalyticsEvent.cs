/*
 * Design event named "CookiesOfFortune:CockroachKill" that reports a level number as its value
 * through the reporter's ReportDesignEvent.
 */
using JetBrains.Annotations;
/// <summary>
/// Design analytics event, should be reported when cockroach is killed in Cookies of Fortune
/// </summary>
[PublicAPI]
public struct CookiesOfFortuneCockroachKillAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public CookiesOfFortuneCockroachKillAnalyticsEvent(int level)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "CookiesOfFortune",
            "CockroachKill"
        });
        // The level widens from int to float?, so level 12 becomes 12.0. Very large levels above
        // 2^24 can lose precision.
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
