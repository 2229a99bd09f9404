using System;
using UniRx;

/// <summary>
/// One play of a particle effect: Play asks the view to start it, and the end is reported once the
/// view's duration and delay have passed.
/// </summary>
public class ParticleSingleViewModel
{
    private readonly Subject<Unit> playSubject = new Subject<Unit>();
    private readonly Subject<Unit> playEndSubject = new Subject<Unit>();

    public IObservable<Unit> PlayStream { get { return playSubject.AsObservable(); } }
    public IObservable<Unit> PlayEndStream { get { return playEndSubject.AsObservable(); } }

    public void Play()
    {
        playSubject.OnNext(Unit.Default);
    }

    public void OnStart(float duration, float delay)
    {
        Observable.Timer(TimeSpan.FromSeconds(duration + delay)).Subscribe(_ => playEndSubject.OnNext(Unit.Default));
    }
}
