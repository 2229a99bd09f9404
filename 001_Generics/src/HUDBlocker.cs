using System;
using UniRx;

/// <summary>
/// Counts the requests to block the HUD; it stays blocked while any is open, so every true needs a
/// matching false.
/// </summary>
public class HUDBlocker
{
    private int blockedCounter;
    private readonly BehaviorSubject<bool> blockedSubject = new BehaviorSubject<bool>(false);

    public bool IsBlocked { get { return blockedCounter > 0; } }

    public IObservable<bool> BlockedStream { get { return blockedSubject.DistinctUntilChanged(); } }

    public void SetBlocked(bool isBlocked)
    {
        blockedCounter = Math.Max(0, blockedCounter + (isBlocked ? 1 : -1));
        blockedSubject.OnNext(IsBlocked);
    }
}
