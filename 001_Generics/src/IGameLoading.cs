/*
 * Exposes a single Unit stream that signals the end of data loading.
 */
using UniRx;
using System;

public interface IGameLoading
{
    IObservable<Unit> DataLoadingFinishedStream { get; }
}
