/*
 * Counts taps from a TapDetector in 0.3-second windows. The first tap starts the timer, and later
 * taps during the countdown add to the count. When the timer fires, the total is published on
 * TapsCountStream and reset to zero.
 */
using UniRx;
using UnityEngine;
using System;

public class PetInputController : IPetInputController
{
    private int tapsCount;
    private Subject<int> tapsCountSubject = new Subject<int>();
    private WaitForSeconds tapCaptureDuration;
    private float tapCaptureTimeThreshold = 0.3f;
    private Timer timer;

    public IObservable<int> TapsCountStream => tapsCountSubject.AsObservable();

    public PetInputController(TapDetector tapDetector, Timer timer, TimeManager timeManager)
    {
        this.timer = timer;

        tapDetector.OnTap.AddListener(OnTap);
        tapCaptureDuration = new WaitForSeconds(tapCaptureTimeThreshold);

        timer.Initialize(timeManager, tapCaptureTimeThreshold, () => OnTapsCaptureFinish());
    }

    private void OnTap()
    {
        tapsCount++;

        // Only the first tap of a window starts the countdown, so later taps are counted into the
        // same window.
        if (!timer.IsRunning)
        {
            timer.StartCountdown();
        }
    }

    private void OnTapsCaptureFinish()
    {
        tapsCountSubject.OnNext(tapsCount);
        tapsCount = 0;
    }
}
