using System;
using UniRx;

public interface ITutorialExtraHandler
{
    IObservable<Unit> Handler { get; }

    int Priority { get; }
}
