using System;
using UniRx;

public interface IUpdateBroadcaster
{
    IObservable<Unit> UpdateStream { get; }
}
