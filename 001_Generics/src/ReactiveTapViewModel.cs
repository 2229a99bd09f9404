using System;
using UniRx;
using UnityEngine;

/// <summary>
/// A press released soon enough (timeThreshold seconds) and close enough (dragThreshold) to where
/// it began counts as a tap.
/// </summary>
public class ReactiveTapViewModel
{
    private readonly float timeThreshold;
    private readonly float dragThreshold;
    private readonly Subject<Unit> elementTapSubject = new Subject<Unit>();
    private Vector2 pressPosition;
    private float pressTime;

    public ReactiveTapViewModel(float timeThreshold, float dragThreshold)
    {
        this.timeThreshold = timeThreshold;
        this.dragThreshold = dragThreshold;
    }

    public IObservable<Unit> ElelementTapStream { get { return elementTapSubject.AsObservable(); } }

    public void OnPress(Vector2 position, float time)
    {
        pressPosition = position;
        pressTime = time;
    }

    public void OnRelease(Vector2 position, float time)
    {
        if (time - pressTime <= timeThreshold && Vector2.Distance(pressPosition, position) <= dragThreshold)
            elementTapSubject.OnNext(Unit.Default);
    }
}
