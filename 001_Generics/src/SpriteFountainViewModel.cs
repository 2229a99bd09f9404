using System;
using UniRx;

/// <summary>
/// Asks its view for one burst of sprites per Burst call.
/// </summary>
public class SpriteFountainViewModel
{
    private readonly Subject<Unit> burstSubject = new Subject<Unit>();

    public IObservable<Unit> BurstStream { get { return burstSubject.AsObservable(); } }

    public void Burst()
    {
        burstSubject.OnNext(Unit.Default);
    }
}
