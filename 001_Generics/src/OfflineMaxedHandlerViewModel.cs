/*
 * Keeps the maxed overlay's state in a behavior subject, so a view that subscribes later still
 * receives the last state set.
 */
using System;
using UnityEngine;
using UniRx;

public class OfflineMaxedHandlerViewModel
{

    private readonly BehaviorSubject<OfflineMaxedHandlerViewState> stateSubject;

    public OfflineMaxedHandlerViewModel(bool active, OfflineMaxedHandlerViewState state)
    {
        stateSubject = new BehaviorSubject<OfflineMaxedHandlerViewState>(state);
    }

    public IObservable<OfflineMaxedHandlerViewState> StateStream => stateSubject.AsObservable();

    public void SetState(OfflineMaxedHandlerViewState state)
    {
        stateSubject.OnNext(state);
    }
}
