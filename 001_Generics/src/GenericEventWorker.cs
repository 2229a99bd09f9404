/*
 * Worker whose periodic report passes each buffered event data, in the order it was registered, to
 * the action given at construction, one call per item.
 */
using System;
using System.Collections.Generic;

public class GenericEventWorker<EventData> : AnalyticsEventWorker<EventData> where EventData : IAnalyticsEventData
{
    private Action<EventData> action;
    
    public GenericEventWorker(float reportingTimespan,Action<EventData> action) : base( reportingTimespan)
    {
        this.action = action;
    }

    protected override void ReportEvents(List<EventData> eventsToReport)
    {
        foreach (var eventData in eventsToReport)
        {
            action.Invoke(eventData);
        }
    }
}
