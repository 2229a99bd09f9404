using System;

public interface ITimer
{
    double TimeLeft { get; }
    bool IsRunning { get; }
    IObservable<bool> TimerPausedStream { get; }
    /// <summary>
    /// The finish callback is optional and is null when left out.
    /// </summary>
    void Initialize(ITimeManager timeManager, double timeToCountdown, Action onCountdownFinish = null);
    void StartCountdown();
    void DisableCountdown();
    void TriggerPause(bool isPaused);
}
