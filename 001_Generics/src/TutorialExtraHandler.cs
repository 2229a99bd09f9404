using System;
using UniRx;

/// <summary>
/// Pairs an extra's observable with its show or hide priority.
/// </summary>
public class TutorialExtraHandler : ITutorialExtraHandler
{
    public TutorialExtraHandler(IObservable<Unit> handler, int priority)
    {
        Handler = handler;
        Priority = priority;
    }

    public IObservable<Unit> Handler { get; private set; }

    public int Priority { get; private set; }
}
