/*
 * Holds the lock view's active flag and state in behavior subjects seeded by the constructor. Each
 * subscriber first receives the latest values, then every later SetActive or SetState push.
 */
using System;
using UnityEngine;
using UniRx;

public class OfflineLockHandlerViewModel {

	private readonly BehaviorSubject<bool> activeSubject;
	private readonly BehaviorSubject<OfflineLockHandlerViewState> stateSubject;

	public OfflineLockHandlerViewModel(bool active, OfflineLockHandlerViewState state) {
		activeSubject = new BehaviorSubject<bool>(active);
		stateSubject = new BehaviorSubject<OfflineLockHandlerViewState>(state);
	}

	public IObservable<bool> ActiveStream => activeSubject.AsObservable();
    public IObservable<OfflineLockHandlerViewState> StateStream => stateSubject.AsObservable();

    public void SetActive(bool active) {
		activeSubject.OnNext(active);
	}

    public void SetState(OfflineLockHandlerViewState state) {
		stateSubject.OnNext(state);
	}
}
