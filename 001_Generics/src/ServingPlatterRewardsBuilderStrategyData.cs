/// <summary>
/// Serving-platter draw input: whether the daily star limit is already reached, and how many stars
/// remain below it, used to filter star rewards.
/// </summary>
public class ServingPlatterRewardsBuilderStrategyData : RewardsBuilderStrategyData
{
    public ServingPlatterRewardsBuilderStrategyData(InGameEvent inGameEvent, bool dailyStarsLimitExceed, int starsToReachLimit) : base(inGameEvent)
    {
        DailyStarsLimitExceed = dailyStarsLimitExceed;
        StarsToReachLimit = starsToReachLimit;
    }

    public bool DailyStarsLimitExceed { get; private set; }
    public int StarsToReachLimit { get; private set; }
}
