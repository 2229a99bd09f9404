/*
 * Turns tap calls into a stream: each OnDisablingLayerTap emits one Unit to the current
 * subscribers of TapOnDisalingLayerStream.
 */
using UniRx;
using System;

public class DisablingLayerViewModel
{
    private readonly Subject<Unit> tapOnDisalingLayerSubject = new Subject<Unit>();

    public IObservable<Unit> TapOnDisalingLayerStream {get {return tapOnDisalingLayerSubject.AsObservable();}}
    
    public void OnDisablingLayerTap()
    {
        tapOnDisalingLayerSubject.OnNext(Unit.Default);
    }
}
