using System;

public interface IReachability
{
    IObservable<bool> StatusStream { get; }

    void IsInternetReachable(Action reachable, Action notReachable);
}
