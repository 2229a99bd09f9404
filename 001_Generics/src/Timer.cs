using System;
using UniRx;
using UnityEngine;

/// <summary>
/// Counts down on the time manager's scaled frame time (so it stops in sleep mode) and calls its
/// callback once when the time is up. A paused timer keeps its time left.
/// </summary>
public class Timer : MonoBehaviour, ITimer
{
    private readonly Subject<bool> timerPausedSubject = new Subject<bool>();
    private ITimeManager timeManager;
    private double timeToCountdown;
    private Action onCountdownFinish;
    private bool isPaused;

    public double TimeLeft { get; private set; }
    public bool IsRunning { get; private set; }
    public IObservable<bool> TimerPausedStream => timerPausedSubject.AsObservable();

    public void Initialize(ITimeManager timeManager, double timeToCountdown, Action onCountdownFinish = null)
    {
        this.timeManager = timeManager;
        this.timeToCountdown = timeToCountdown;
        this.onCountdownFinish = onCountdownFinish;
        TimeLeft = timeToCountdown;
    }

    public void StartCountdown()
    {
        TimeLeft = timeToCountdown;
        IsRunning = true;
    }

    public void DisableCountdown()
    {
        IsRunning = false;
    }

    public void TriggerPause(bool isPaused)
    {
        this.isPaused = isPaused;
        timerPausedSubject.OnNext(isPaused);
    }

    protected virtual void OnCountdown()
    {
    }

    private void Update()
    {
        if (!IsRunning || isPaused)
            return;

        TimeLeft -= timeManager.DeltaTime;
        OnCountdown();
        if (TimeLeft > 0)
            return;

        TimeLeft = 0;
        IsRunning = false;
        onCountdownFinish?.Invoke();
    }
}
