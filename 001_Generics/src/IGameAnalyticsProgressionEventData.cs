/*
 * Progression data adds the SDK's GAProgressionStatus to the event's country and score.
 */
using GameAnalyticsSDK;

public interface IGameAnalyticsProgressionEventData : IAnalyticsEventData
{
    #region Fields and properties
    
    GAProgressionStatus ProgressionStatus { get; }

    string Country { get; }

    int Score { get; }

    #endregion
}
