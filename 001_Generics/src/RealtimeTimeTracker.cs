using System;
using UniRx;
using UnityEngine;

/// <summary>
/// Counts down on real time, which keeps running while the game is paused or in the background.
/// The stream gives the time left each frame and completes when it reaches zero.
/// </summary>
public class RealtimeTimeTracker : IRealtimeTimeTracker
{
    private double endTime;

    public double TimeLeft => Math.Max(0, endTime - Time.realtimeSinceStartupAsDouble);

    public IObservable<double> StartCountdown(double seconds)
    {
        endTime = Time.realtimeSinceStartupAsDouble + seconds;
        return Observable.Create<double>(observer => Observable.EveryUpdate().Subscribe(_ =>
        {
            observer.OnNext(TimeLeft);
            if (TimeLeft <= 0)
                observer.OnCompleted();
        }));
    }
}
