/*
 * Anchors a game clock to server time. FetchDateTimeFromServer requests ConfigData.BaseUrl, parses
 * the response's HTTP Date header into GameLoadDate, and records the kernel time at that moment.
 * CurrentDateTime then adds the kernel time elapsed since that record, counted as seconds. Before
 * a successful fetch, GameLoadDate is the default DateTime and the recorded kernel time is zero.
 */
using System;
using UniRx;
using UnityEngine;
using Zenject;

public class InternalTimer : IInternalTimer
{
    private ITimeToolsTimeAdapter timeToolsAdapter;
    private double cachedKernelTimeOnGameStart;

    [Inject]
    public InternalTimer(ITimeToolsTimeAdapter timeToolsAdapter)
    {
        this.timeToolsAdapter = timeToolsAdapter;
    }

    public DateTime GameLoadDate { get; private set; }

    public DateTime CurrentDateTime 
    {
        get
        {
            return GetCurrentDateTime();
        }
    }

    public double KernelTime 
    {
        get
        {
            return timeToolsAdapter.KernelTime;
        }
    }

    private DateTime GetCurrentDateTime()
    {
        // Example: the fetch recorded kernel time 1000, and KernelTime now reads 1090, so the
        // result is GameLoadDate plus 90 seconds.
        return GameLoadDate.AddSeconds(KernelTime - cachedKernelTimeOnGameStart);
    }

    public IObservable<WWW> FetchDateTimeFromServer()
    {
        return ObservableWWW.GetWWW(ConfigData.BaseUrl)
            .CatchIgnore<UnityEngine.WWW, UniRx.WWWErrorException>((UniRx.WWWErrorException ex) =>
            {
                Debug.LogError("Internal timer could not fetch data from server");
            })
            .Do(www =>
            {
                DateTime responseTime;
                // If the header does not parse, TryParse leaves responseTime at DateTime.MinValue,
                // and that value is stored.
                DateTime.TryParse(www.responseHeaders["Date"], out responseTime);
                GameLoadDate = responseTime;
                // The snapshot is taken together with the date so that CurrentDateTime measures
                // elapsed time from the moment the server date was received.
                cachedKernelTimeOnGameStart = KernelTime;
            })
            .SubscribeOnMainThread();
    }
}
