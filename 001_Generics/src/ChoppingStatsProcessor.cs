/*
 * Measures chops per second as the count of taps recorded within the last second of a stopwatch.
 * It refreshes a label every 0.1 seconds and publishes the count on every fixed-timestep check,
 * changed or not. During blending it substitutes a set rate by refilling the tap list once a
 * second with that many current timestamps.
 */
using UniRx;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using UnityEngine;

public class ChoppingStatsProcessor : MonoBehaviour
{
    [SerializeField]
    private ChopsPerSecondLabel chopsPerSecondLabel;

    private readonly Subject<int> chopsPerSecondSubject = new Subject<int>();
    private List<TimeSpan> taps = new List<TimeSpan>();
    private readonly Stopwatch timer = new Stopwatch();
    private int chopsPerSecToMock;

    public IObservable<int> ChopsPerSecondStream { get { return chopsPerSecondSubject.AsObservable(); } }

    public int ChopsPerSecond { get; private set; }

    void Start()
    {
        InvokeRepeating("UpdateLabel", 0f, 0.1f);
        InvokeRepeating("TapsCheck", 0f, Time.fixedDeltaTime);
        timer.Start();
    }

    private void UpdateLabel()
    {
        chopsPerSecondLabel.SetCurrentTapPerSecond(ChopsPerSecond);
    }

    private void TapsCheck()
    {
        for (int i = 0; i < taps.Count; i++)
        {
            // Taps one second old or more are dropped; i steps back so the element shifted into
            // place is not skipped.
            if (taps[i] <= timer.Elapsed - TimeSpan.FromSeconds(1))
            {
                taps.RemoveAt(i);
                i--;
            }
        }

        ChopsPerSecond = taps.Count;
        chopsPerSecondSubject.OnNext(ChopsPerSecond);
    }

    public void HandleTap()
    {
        taps.Add(timer.Elapsed);
    }

    public void StartMockingChopsOnBlending(int chopsPerSec)
    {
        chopsPerSecToMock = chopsPerSec;
        InvokeRepeating("MockChops", 0f, 1f);
    }

    public void UpdateMockingChopsOnBlending(int chopsPerSec)
    {
        chopsPerSecToMock = chopsPerSec;
    }

    private void MockChops()
    {
        // Replaces rather than adds, so real taps recorded meanwhile are discarded and the count
        // settles on chopsPerSecToMock.
        taps = Enumerable.Repeat(timer.Elapsed, chopsPerSecToMock).ToList();
    }

    public void StopMockingChopsOnBlending()
    {
        CancelInvoke("MockChops");
        taps.Clear();
    }
}
