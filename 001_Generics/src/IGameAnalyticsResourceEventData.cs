/*
 * Adds a GAResourceFlowType to the resource event's fields and also implements ICombinable, the
 * only event data interface here that does.
 */
using GameAnalyticsSDK;

public interface IGameAnalyticsResourceEventData : IAnalyticsEventData, ICombinable
{
    #region Fields and properties

    GAResourceFlowType ResourceFlowType { get; }

    string Currency { get; }

    double Amount { get; }

    string ItemType { get; }

    string ItemId { get; }

    #endregion
}
