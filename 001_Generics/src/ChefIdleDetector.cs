/*
 * Reports chef idleness on IdleStream. The shared idle timer counts down from 25 and emits true
 * when it finishes. Every frame, an open popup, a mouse press or any touch restarts the countdown,
 * which emits false only if idle had been reported.
 */
using System;
using UniRx;
using Zenject;

public class ChefIdleDetector
{
    private readonly ITimer idleTimer;
    private readonly IPopupsManager popupsManager;

    private IDisposable updateDisposable;

    private bool isIdle;

    private readonly Subject<bool> idleSubject = new Subject<bool>();

    public ChefIdleDetector(IPopupsManager popupsManager, ITimeManager timeManager, IUpdateBroadcaster updateBroadcaster)
    {
        this.popupsManager = popupsManager;
        idleTimer = timeManager.TimersHolder.CharacterIdleTimer;
        idleTimer.Initialize(timeManager, 25d, OnCountdownFinish);

        updateDisposable = updateBroadcaster.UpdateStream.Subscribe(_ => OnUpdate());

        ResetTimer();
    }

    public IObservable<bool> IdleStream { get { return idleSubject.AsObservable(); } }

    private void OnCountdownFinish()
    {
        idleSubject.OnNext(true);
        isIdle = true;
    }

    private void OnUpdate()
    {
        if (ShouldResetTimer())
            ResetTimer();
    }

    private bool ShouldResetTimer()
    {
        // Held touches keep resetting the countdown every frame, while the mouse resets it only on
        // the frame its button goes down.
        return (popupsManager.IsPopupsStackPopulated || UnityEngine.Input.GetMouseButtonDown(0) || UnityEngine.Input.touchCount > 0);
    }

    private void ResetTimer()
    {
        idleTimer.StartCountdown();
        if (isIdle)
        {
            isIdle = false;
            idleSubject.OnNext(false);
        }
    }

    ~ChefIdleDetector()
    {
        updateDisposable.Dispose();
    }
}
