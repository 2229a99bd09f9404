/*
 * Resource event data for a gain (Source) or a spend (Sink) of a currency tied to an item, which
 * can be merged with a matching entry. Both public factories go through one private builder that
 * sets the flow type, so instances built that way are Source or Sink. IsCombinePossible checks
 * that two entries differ at most in amount, and CombineWith then returns a new entry of the same
 * flow with the two amounts summed.
 */
using System;
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.ResourceEventsData;

public struct UpdateResourceAnalyticsEventData : IGameAnalyticsResourceEventData, IAnalyticsEventData, ICombinable
{
    public GameAnalyticsSDK.GAResourceFlowType ResourceFlowType { get; internal set; }
    public string Currency { get; internal set; }
    public double Amount { get; internal set; }
    public string ItemType { get; internal set; }
    public string ItemId { get; internal set; }

    public static UpdateResourceAnalyticsEventData CreateRemoveResourceAnalyticsEventData(string currency, double amount, string itemType, string itemId)
    {
        return CreateResourceAnalyticsEventData(GameAnalyticsSDK.GAResourceFlowType.Sink, currency, amount, itemType, itemId);
    }
    
    private static UpdateResourceAnalyticsEventData CreateResourceAnalyticsEventData(GameAnalyticsSDK.GAResourceFlowType flowType,string currency, double amount,string itemType, string itemId)
    {
        return new UpdateResourceAnalyticsEventData()
        {
            ResourceFlowType = flowType,
            Currency = currency,
            Amount = amount,
            ItemType = itemType,
            ItemId = itemId
        };
    }
    
    public static UpdateResourceAnalyticsEventData CreateAddResourceAnalyticsEventData(string currency, double amount,
        string itemType, string itemId)
    {
        return CreateResourceAnalyticsEventData(GameAnalyticsSDK.GAResourceFlowType.Source, currency, amount, itemType, itemId);
    }


    /// <summary>
    /// Null returns false; any other argument is cast to this struct type, so a non-null
    /// ICombinable of another type makes the cast throw.
    /// </summary>
    public bool IsCombinePossible(ICombinable other)
    {
        if (other == null)
        {
            return false;
        }
        var otherUpdate = (UpdateResourceAnalyticsEventData)other;
        return otherUpdate.ResourceFlowType == this.ResourceFlowType && otherUpdate.Currency == this.Currency && otherUpdate.ItemType == this.ItemType && otherUpdate.ItemId == this.ItemId;
    }

    /// <summary>
    /// Assumes IsCombinePossible returned true and keeps this entry's currency and item fields, so
    /// Sink 5 combined with Sink 3 gives a new Sink entry of 8.
    /// </summary>
    public ICombinable CombineWith(ICombinable other)
    {
        var otherUpdate = (UpdateResourceAnalyticsEventData)other;
        switch (ResourceFlowType)
        {
            case GameAnalyticsSDK.GAResourceFlowType.Source:
                return CreateAddResourceAnalyticsEventData(Currency,Amount + otherUpdate.Amount,ItemType,ItemId);
            case GameAnalyticsSDK.GAResourceFlowType.Sink:
                return CreateRemoveResourceAnalyticsEventData(Currency,Amount + otherUpdate.Amount,ItemType,ItemId);
            default:
                throw new Exception("This resource source is not supported: "+ResourceFlowType);
        }
    }
}
