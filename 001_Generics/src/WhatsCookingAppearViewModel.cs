/*
 * Relays visibility requests to the view and its two animation milestones back out as Unit events.
 * Plain Subjects don't replay, so a subscriber added after an event misses it.
 */
using UniRx;
using System;

public class WhatsCookingAppearViewModel
{
    private readonly Subject<bool> visibleSubject = new Subject<bool>();
    private readonly Subject<Unit> coveredWholeScreenSubject = new Subject<Unit>();
    private readonly Subject<Unit> OpenCloseAnimationEndSubject = new Subject<Unit>();

    public IObservable<bool> VisibleStream => visibleSubject.AsObservable();
    public IObservable<Unit> CoveredWholeScreenStream => coveredWholeScreenSubject.AsObservable();
    public IObservable<Unit> OpenCloseAnimationEndStream => OpenCloseAnimationEndSubject.AsObservable();

    public string AnimateTrigger => "Appear";

    public void CoveredWholeScreen()
    {
        coveredWholeScreenSubject.OnNext(Unit.Default);
    }

    public void NotifyAnimationOver()
    {
        OpenCloseAnimationEndSubject.OnNext(Unit.Default);
    }

    /// <summary>
    /// Every call emits, even with an unchanged value, so enabling again while visible replays the
    /// appear animation.
    /// </summary>
    public void SetEnabled(bool enabled)
    {
        visibleSubject.OnNext(enabled);
    }
}
