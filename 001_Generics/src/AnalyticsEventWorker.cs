/*
 * Buffers event data and, every reportingTimespan seconds, hands the whole buffer to the
 * subclass's ReportEvents and then empties it. The timer starts in the constructor and is disposed
 * in the finalizer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UniRx;

public abstract class AnalyticsEventWorker<EventData> : IAnalyticsEventWorker<EventData> where EventData : IAnalyticsEventData
{
    protected List<EventData> cachedEventDataCollection = new List<EventData>();
    IDisposable tickSubscription;
    
    public AnalyticsEventWorker( float reportingTimespan)
    {
        tickSubscription = Observable.Interval(TimeSpan.FromSeconds(reportingTimespan))
            .Subscribe(_=>
            {
                InvokePerodicalReport();
            });
    }

    public virtual void RegisterEventData(EventData eventData)
    {
        cachedEventDataCollection.Add(eventData);
    }

    private void InvokePerodicalReport()
    {
        // ReportEvents gets the live list, not a copy, so it must not keep the reference: Clear
        // runs as soon as it returns.
        ReportEvents(cachedEventDataCollection);
        cachedEventDataCollection.Clear();
    }

    protected abstract void ReportEvents(List<EventData> eventsToRaport);

    ~AnalyticsEventWorker()
    {
        tickSubscription.Dispose();
        tickSubscription = null;
    }
}
