/*
 * Design event for an offline investment purchase that encodes the country, item id and count in
 * the name and sends a null value. For example, id 4 and count 10 give
 * "GameLoop:InvestmentOfflinePurchase:<country text>:4:10".
 */
using JetBrains.Annotations;

[PublicAPI]
public struct GameLoopInvestmentOfflinePurchaseAnalyticsEvent : IGameAnalyticsDesignEvent
{
    public GameLoopInvestmentOfflinePurchaseAnalyticsEvent(Country country, int id, int count) : this()
    {
        this.EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "GameLoop",
            "InvestmentOfflinePurchase",
            country.ToString(),
            id.ToString(),
            count.ToString()
        });
        // The count is in the name rather than in Value, so different counts produce separate
        // event paths.
        this.Value = null;
    }

    #region IGameAnalyticsDesignEvent implementation

    public string EventName
    {
        get; private set;
    }

    public float? Value
    {
        get; private set;
    }

    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        eventReporter.ReportDesignEvent(new DesignAnalyticsEventData(EventName, Value));
    }

    #endregion
}
