/*
 * Exposes two flags fixed at construction as streams that replay their value to each subscriber.
 * It also republishes the view's animation-finished call as FinishedAnimationStream.
 */
using UniRx;
using System;

public class CofBackgroundViewModel {
    public readonly IObservable<bool> StartRoachAnimationStream;
    public readonly IObservable<bool> ShowPremiumLevelInfoStream;

    private readonly Subject<Unit> finishedAnimationSubject = new Subject<Unit>();

    public CofBackgroundViewModel(bool animateRoach, bool showPremiumLevelInfo) {
        // The fields are typed as IObservable, so outside code can only read these values.
        StartRoachAnimationStream = new BehaviorSubject<bool>(animateRoach);
        ShowPremiumLevelInfoStream = new BehaviorSubject<bool>(showPremiumLevelInfo);
    }

    public IObservable<Unit> FinishedAnimationStream => finishedAnimationSubject.AsObservable();

    public void DidFinishCockroachAnimation() {
        finishedAnimationSubject.OnNext(Unit.Default);
    }
}
