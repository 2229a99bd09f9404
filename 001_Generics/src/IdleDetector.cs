/*
 * Raises IdleTriggerStream when a countdown runs out with no input and no popup open. Every update
 * frame restarts it while any popup is stacked, the left mouse button goes down or a touch is
 * present, and the commentary popup becoming active restarts it too.
 */
using UniRx;
using UnityEngine;
using System;

public class IdleDetector : IIdleDetector
{
	private ITimer idleTimer;
	private IPopupsManager popupsManager;
	private CommentaryPopupView commentaryPopupView;
	private Subject<Unit> idleTriggerSubject = new Subject<Unit>();
	public IObservable<Unit> IdleTriggerStream => idleTriggerSubject.AsObservable();
	private DisposeBag disposeBag = new DisposeBag();

	public IdleDetector(IPopupsManager popupsManager, ITimeManager timeManager,
		IUpdateBroadcaster updateBroadcaster)
	{
		this.popupsManager = popupsManager;

		idleTimer = timeManager.TimersHolder.CharacterCommentaryIdleTimer;
		// 25 is the countdown length; OnCountdownFinish runs when it ends.
		idleTimer.Initialize(timeManager, 25, OnCountdownFinish);

		disposeBag.AddDisposable(updateBroadcaster.UpdateStream.Subscribe(_ => OnUpdate()));
		disposeBag.AddDisposable(popupsManager.CommentaryPopupViewModel.PopupActiveStream
			.Where(x => x).Subscribe(_ => ResetTimer()));
	}

	private void OnCountdownFinish()
	{
		idleTriggerSubject.OnNext(Unit.Default);
		// Restarting right after the trigger makes idle comments repeat at the same interval while
		// the player stays idle.
		ResetTimer();
	}

	private void OnUpdate()
	{
		if (ShouldResetTimer())
			ResetTimer();
	}

	private bool ShouldResetTimer()
	{
		return popupsManager.IsPopupsStackPopulated ||
			Input.GetMouseButtonDown(0) 				||
			Input.touchCount > 0;
	}

	private void ResetTimer() => idleTimer.StartCountdown();

	~IdleDetector()
	{
		disposeBag.ClearDisposables();
		disposeBag = null;
	}
}
