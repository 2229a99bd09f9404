/*
 * Builds one-shot observables: one emits a factory's value and completes, the other only signals
 * the given error.
 */
using System;
using UniRx;

public static class ObservableHelpers {
    /// <summary>
    /// The factory runs again for each subscriber, at the moment it subscribes.
    /// </summary>
    public static IObservable<T> FromObject<T>(Func<T> creator) {
		return Observable.Create<T>(observer => {
			observer.OnNext(creator());
			observer.OnCompleted();

			return Disposable.Empty;
		});
	}

	public static IObservable<T> FromError<T>(Exception error) {
		return Observable.Create<T>(observer => {
			observer.OnError(error);

			return Disposable.Empty;
		});
	}
}
