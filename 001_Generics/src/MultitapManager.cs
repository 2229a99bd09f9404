using System;
using UniRx;
using UnityEngine;

/// <summary>
/// Groups taps no more than the given window apart; Update (each frame) sends the count once the
/// window after the last tap has passed.
/// </summary>
public class MultitapManager
{
    private readonly Subject<int> multiTapSubject = new Subject<int>();
    private readonly float multitapWindow;
    private int tapCount;
    private float lastTapTime;

    public MultitapManager(float multitapWindow)
    {
        this.multitapWindow = multitapWindow;
    }

    public IObservable<int> MultiTapStream => multiTapSubject.AsObservable();

    public void Tap()
    {
        tapCount++;
        lastTapTime = Time.time;
    }

    public void Update()
    {
        if (tapCount > 0 && Time.time - lastTapTime > multitapWindow)
        {
            var count = tapCount;
            tapCount = 0;
            multiTapSubject.OnNext(count);
        }
    }
}
