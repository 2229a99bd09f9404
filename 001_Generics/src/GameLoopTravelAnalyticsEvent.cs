/*
 * Design event for travelling between two countries that puts both endpoints in the name and
 * reports no value.
 */
using JetBrains.Annotations;

/// <summary>
/// Design analytics event, should be reported when player makes a travel.
/// </summary>
[PublicAPI]
public struct GameLoopTravelAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public GameLoopTravelAnalyticsEvent(Country from, Country to)
        : this()
    {
        // The order of the segments matters: travelling from A to B yields "GameLoop:Travel:A:B",
        // a different path from the return trip "GameLoop:Travel:B:A".
        EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "GameLoop",
            "Travel",
            from.ToString(),
            to.ToString()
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
