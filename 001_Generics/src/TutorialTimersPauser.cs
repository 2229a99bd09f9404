/*
 * Keeps a fixed set of game timers paused while the tutorial runs. Initialize pauses them and
 * watches each one, pausing it again whenever its stream reports it unpaused. The first free-mode
 * or completion event releases them all. isPaused makes pausing and unpausing no-ops when
 * repeated. ConstructWithInjection must run before Initialize.
 */
using System;
using System.Collections.Generic;
using UniRx;
using Zenject;

public class TutorialTimersPauser : ITutorialTimersPauser
{
    private ITutorialProgress tutorialProgress;
    private TimersHolder timersHolder;
    private List<ITimer> timersToPause;
    private DisposeBag timerPausingSubscriptions;
    private bool isPaused;

    [Inject]
    public void ConstructWithInjection(ITimeManager timeManager, ITutorialProgress tutorialProgress,
        IGameLoading gameLoading)
    {
        this.tutorialProgress = tutorialProgress;
        timersHolder = timeManager.TimersHolder;
    }

    public void Initialize()
    {
        timerPausingSubscriptions = new DisposeBag();
        AddTimersToBePausedDuringTutorial();
        KeepTimersPaused();

        // First() lets each stream act only once. Whichever event fires second finds isPaused
        // false and does nothing.
        tutorialProgress.TutorialFreeModeStream.First().Subscribe(_ => { UnpauseTimers(); });
        tutorialProgress.TutorialCompletedStream.First().Subscribe(_ => { UnpauseTimers(); });
    }

    private void AddTimersToBePausedDuringTutorial()
    {
        // The list is built once. A later KeepTimersPaused reuses the same five timers.
        timersToPause = new List<ITimer>
        {
            timersHolder.InactivityTimer,
            timersHolder.SleepModeTimer,
            timersHolder.WhatsCookingTimer,
            timersHolder.ServingPlatterTimer,
            timersHolder.PhoneTimer,
        };
    }

    public void UnpauseTimers()
    {
        if (!isPaused)
        {
            return;
        }

        isPaused = false;
        // The watchers are disposed first; otherwise the unpause below would at once be undone by
        // them.
        timerPausingSubscriptions.ClearDisposables();
        foreach (var timer in timersToPause)
        {
            timer.TriggerPause(isPaused: false);
        }
    }

    public void KeepTimersPaused()
    {
        if (isPaused)
        {
            return;
        }

        isPaused = true;

        foreach (var timer in timersToPause)
        {
            timer.TriggerPause(isPaused: true);
            // Only unpaused signals (false) pass the filter, and each one re-pauses that same
            // timer.
            timerPausingSubscriptions.AddDisposable(
                timer.TimerPausedStream.Where(x => !x).Subscribe(_ => { timer.TriggerPause(isPaused: true); }));
        }
    }
}
