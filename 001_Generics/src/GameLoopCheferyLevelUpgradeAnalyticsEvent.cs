/*
 * Design event for a chefery level upgrade that puts both the country and the level into the name
 * and sends no value. Level 3, for example, gives "GameLoop:CheferyLevelUpgrade:<country text>:3",
 * where the country part is whatever Country.ToString() returns.
 */
using JetBrains.Annotations;

[PublicAPI]
public struct GameLoopCheferyLevelUpgradeAnalyticsEvent : IGameAnalyticsDesignEvent
{
    private int cheferyLevel;
    private string country;

    public GameLoopCheferyLevelUpgradeAnalyticsEvent(Country country, int cheferyLevel) : this()
    {
        this.cheferyLevel = cheferyLevel;
        this.country = country.ToString();
        this.EventName = DesignEventPathCombiner.CombinePathForGameAnalyticsEvent(new string[]
        {
            "GameLoop",
            "CheferyLevelUpgrade",
            country.ToString(),
            cheferyLevel.ToString()
        });
        // The level is part of the name, so each level is its own event path and Value is left
        // null.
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
