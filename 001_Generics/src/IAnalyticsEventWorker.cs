/// <summary>
/// EventData fixes the one event data type each worker accepts.
/// </summary>
public interface IAnalyticsEventWorker<EventData> where EventData : IAnalyticsEventData
{
    void RegisterEventData(EventData eventData);
}
