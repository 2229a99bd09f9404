using System;

public interface ISleepModeSystem
{
    bool SleepModeActive { get; }
    IObservable<bool> SleepModeActiveStream { get; }
    void DisableSleepMode();
}
