using System;

public interface ITimeManager
{
    float CurrentSessionTime { get; }
    float DeltaTime { get; }
    float TimeSpentInGame { get; }
    float TimeSpentInCountry { get; }
    double TimeElapsedFromLastSession { get; }
    double TimeElapsedFromLastSessionInCountry { get; }
    IObservable<double> TimeSpentInBackgroundStream { get; }
    TimersHolder TimersHolder { get; }
    void SetTimePaused(bool paused);
}
