/*
 * Tracks two separate tick counters, one for the levelable blender and one for the power blender,
 * and publishes their state through three replaying streams. Each public rate method changes one
 * counter, re-checks that blender's on/off flag and then publishes the combined TicksPerSecond, so
 * subscribers see the activation change before the new total.
 */
using UniRx;
using UnityEngine;
using System;

public class Blender : IBlender
{
    private int levelableBlenderTicks = 0;
    private int powerBlenderTicks = 0;
    /// <summary>
    /// Buffer size 1 means a late subscriber immediately receives the last published value.
    /// </summary>
    private readonly ReplaySubject<bool> blenderActivationSubject = new ReplaySubject<bool>(1);
    private readonly ReplaySubject<bool> powerBlenderActivationSubject = new ReplaySubject<bool>(1);
    private readonly ReplaySubject<int> blenderRateChangedSubject = new ReplaySubject<int>(1);

    /// <summary>
    /// DistinctUntilChanged is applied per subscription, so repeated increases while the blender is
    /// already active produce a single true.
    /// </summary>
    public IObservable<bool> BlenderActivationStream => blenderActivationSubject.DistinctUntilChanged().AsObservable();
    public IObservable<bool> PowerBlenderActivationStream => powerBlenderActivationSubject.DistinctUntilChanged().AsObservable();
    /// <summary>
    /// This stream is not filtered, so every rate call emits: Increase(3) then
    /// EnablePowerBlender(2) yields 3, then 5.
    /// </summary>
    public IObservable<int> BlenderRateChangedStream => blenderRateChangedSubject.AsObservable();

    public bool IsLevelableBlenderActive { get; private set; }
    public int TicksPerSecond => levelableBlenderTicks + powerBlenderTicks;

    private void SwitchLevelableBlender()
    {
        // No lower bound is kept; a counter decreased past zero simply reads as inactive.
        IsLevelableBlenderActive = levelableBlenderTicks > 0;
        blenderActivationSubject.OnNext(IsLevelableBlenderActive);
    }

    private void SwitchPowerBlender()
    {
        powerBlenderActivationSubject.OnNext(powerBlenderTicks > 0);
    }

    public void IncreaseBlendRate(int rate)
    {
        levelableBlenderTicks += rate;
        SwitchLevelableBlender();
        OnChangeTicksPerSecond();
    }

    public void DecreaseBlendRate(int rate)
    {
        levelableBlenderTicks -= rate;
        SwitchLevelableBlender();
        OnChangeTicksPerSecond();
    }

    public void EnablePowerBlender(int rate)
    {
        powerBlenderTicks += rate;
        SwitchPowerBlender();
        OnChangeTicksPerSecond();
    }

    public void DisablePowerBlender(int rate)
    {
        powerBlenderTicks -= rate;
        SwitchPowerBlender();
        OnChangeTicksPerSecond();
    }

    private void OnChangeTicksPerSecond()
    {
        blenderRateChangedSubject.OnNext(TicksPerSecond);
    }
}
