using System;
using UniRx;

public interface IApplicationEventsManager {
    IObservable<bool> ApplicationFocusStream { get; }
    IObservable<Unit> ApplicationQuitStream { get; }
}
