/*
 * Relays progress-reset requests as a stream. ResetProgress pushes one event to the subscribers,
 * and the finalizer completes the stream.
 */
using UniRx;
using System;

public class ProgressReset : IProgressResetTrigger, IProgressReset
{
	private Subject<Unit> progressResetTriggerSubject = new Subject<Unit>();
	public IObservable<Unit> ProgressResetTriggerStream => progressResetTriggerSubject.AsObservable();

	public void ResetProgress()
	{
		progressResetTriggerSubject.OnNext(Unit.Default);
	}

	~ProgressReset()
	{
		progressResetTriggerSubject.OnCompleted();
	}
}
