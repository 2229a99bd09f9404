using System;
using UniRx;

public interface IScreenBlocker
{
    IObservable<Unit> InputOnScreenBlockerStream { get; }
    IObservable<Unit> SetUiBlocking(bool uiBlocking);
}
