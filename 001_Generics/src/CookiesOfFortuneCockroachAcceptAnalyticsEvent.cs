/*
 * Design event named "CookiesOfFortune:CockroachAccept" whose value is a level number. ReportEvent
 * packs the name and value into DesignAnalyticsEventData for the reporter.
 */
using JetBrains.Annotations;
/// <summary>
/// Design analytics event, should be reported when cockroach is accepted in Cookies of Fortune
/// </summary>
[PublicAPI]
public struct CookiesOfFortuneCockroachAcceptAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public CookiesOfFortuneCockroachAcceptAnalyticsEvent(int level)
        : this()
    {
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "CookiesOfFortune",
            "CockroachAccept"
        });
        // The int converts implicitly to float?, so level 7 is reported as 7. Ints above 2^24 may
        // not be exactly representable as a float.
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
