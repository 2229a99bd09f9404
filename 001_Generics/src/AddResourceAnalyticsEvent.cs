/*
 * Holds one resource gain and, on ReportEvent, turns it into resource event data with the Source
 * flow type and passes that data to the reporter.
 */
using Source.ServerCommunication.AnalyticsSender.GameAnalyticsSender.ResourceEventsData;

public struct AddResourceAnalyticsEvent : IGameAnalyticsResourceEvent, IGameAnalyticsEvent, IAnalyticsEvent
{
    public string Currency { get; private set; }
    public double Amount { get; private set; }
    public string ItemType { get; private set; }
    public string ItemId { get; private set; }


    public AddResourceAnalyticsEvent(string currency, double amount, string itemType, string itemId)
    {
        Currency = currency;
        Amount = amount;
        ItemType = itemType;
        ItemId = itemId;
    }
    
    public void ReportEvent(IGameAnalyticsEventReporter eventReporter)
    {
        // The cast stores Amount at float precision before it widens back to double, so 0.1
        // arrives as about 0.100000001.
        var analyticsEventData = UpdateResourceAnalyticsEventData.CreateAddResourceAnalyticsEventData(Currency,(float)Amount,ItemType,ItemId);
        eventReporter.ReportResourceEvent(analyticsEventData);
    }
}
