/*
 * Progression event data carrying a country and a score; ProgressionStatus is computed rather than
 * stored and returns Complete for every instance.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.ProgressionEventsData;

public struct ProgressionAnalyticsEventData : IGameAnalyticsProgressionEventData, IAnalyticsEventData
{
    public GameAnalyticsSDK.GAProgressionStatus ProgressionStatus => GameAnalyticsSDK.GAProgressionStatus.Complete;
    public string Country { get; private set; }
    public int Score { get; private set; }

    public ProgressionAnalyticsEventData(string country, int score)
    {
        Country = country;
        Score = score;
    }
}
