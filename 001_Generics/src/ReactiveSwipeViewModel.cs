using System;
using UniRx;
using UnityEngine;

/// <summary>
/// A press moved further than dragThreshold and released within timeThreshold seconds is a swipe,
/// in the direction of its larger axis.
/// </summary>
public class ReactiveSwipeViewModel
{
    private readonly float timeThreshold;
    private readonly float dragThreshold;
    private readonly Subject<SwipeDirection> elementSwipeSubject = new Subject<SwipeDirection>();
    private Vector2 pressPosition;
    private float pressTime;

    public ReactiveSwipeViewModel(float timeThreshold, float dragThreshold)
    {
        this.timeThreshold = timeThreshold;
        this.dragThreshold = dragThreshold;
    }

    public IObservable<SwipeDirection> ElementSwipeStream { get { return elementSwipeSubject.AsObservable(); } }

    public void OnPress(Vector2 position, float time)
    {
        pressPosition = position;
        pressTime = time;
    }

    public void OnRelease(Vector2 position, float time)
    {
        Vector2 move = position - pressPosition;
        // Both bounds are strict the other way: a release exactly timeThreshold later still
        // counts, a move of exactly dragThreshold does not.
        if (time - pressTime > timeThreshold || move.magnitude <= dragThreshold)
            return;

        // Example with 0.5 s and 50: a release 0.3 s later, (40, -60) away, has length about 72
        // and is Down. Equal axes count as vertical.
        if (Mathf.Abs(move.x) > Mathf.Abs(move.y))
            elementSwipeSubject.OnNext(move.x > 0 ? SwipeDirection.Right : SwipeDirection.Left);
        else
            elementSwipeSubject.OnNext(move.y > 0 ? SwipeDirection.Up : SwipeDirection.Down);
    }
}
