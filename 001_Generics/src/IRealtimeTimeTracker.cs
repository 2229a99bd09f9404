using System;

public interface IRealtimeTimeTracker
{
    double TimeLeft { get; }
    IObservable<double> StartCountdown(double seconds);
}
