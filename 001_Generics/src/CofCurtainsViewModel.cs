/*
 * Holds the curtains' state as streams. Commands go out through the open and active streams, and
 * the view reports back through OnAnimationFinish, which splits into separate open and close
 * completion streams.
 */
using UniRx;
using System;

public class CofCurtainsViewModel
{
	private readonly Subject<Unit> openAnimationFinishedSubject = new Subject<Unit>();
	public IObservable<Unit> OpenAnimationFinishedStream => openAnimationFinishedSubject.AsObservable();

	private readonly Subject<Unit> closeAnimationFinishedSubject = new Subject<Unit>();
	public IObservable<Unit> CloseAnimationFinishedStream => closeAnimationFinishedSubject.AsObservable();

	private readonly BehaviorSubject<bool> openCurtainsSubject;
	public IObservable<bool> OpenCurtainsStream => openCurtainsSubject.AsObservable();

	/// <summary>
	/// Starts active and is exposed as the subject itself, so holders can also push values into it.
	/// </summary>
	private readonly BehaviorSubject<bool> activeSubject = new BehaviorSubject<bool>(true);
	public BehaviorSubject<bool> ActiveStream => activeSubject;

	public CofCurtainsViewModel(bool active)
	{
		// The constructor flag seeds the open stream, so a view that subscribes plays that
		// animation at once.
		openCurtainsSubject = new BehaviorSubject<bool>(active);
	}

	public void AnimateCurtains(bool open)
	{
		openCurtainsSubject.OnNext(open);
	}

	public void OnAnimationFinish(bool open)
	{
		if (open)
		{
			openAnimationFinishedSubject.OnNext(Unit.Default);
		}
		else
		{
			closeAnimationFinishedSubject.OnNext(Unit.Default);
		}
	}

	public void SetActive(bool active)
	{
		activeSubject.OnNext(active);
	}
}
