/*
 * Relays two signals with no data for the steam effect. Animate asks the view to play the Steam
 * trigger. DidCoverWholeScreen tells subscribers that the steam has filled the screen.
 */
using UniRx;
using System;

public class WhatsCookingSteamViewModel
{
	private readonly Subject<Unit> animateSubject = new Subject<Unit>();

	private readonly Subject<Unit> didCoverWholeScreenSubject = new Subject<Unit>();

	public IObservable<Unit> AnimateStream
	{
		get
		{
			return animateSubject.AsObservable();
		}
	}

	public IObservable<Unit> DidCoverWholeScreenStream
	{
		get
		{
			return didCoverWholeScreenSubject.AsObservable();
		}
	}

	public string AnimateTrigger
	{
		get
		{
			// The view passes this name to Animator.SetTrigger, so it must match a trigger defined
			// on the steam Animator.
			return "Steam";
		}
	}

	public void Animate()
	{
		animateSubject.OnNext(Unit.Default);
	}

	public void DidCoverWholeScreen()
	{
		didCoverWholeScreenSubject.OnNext(Unit.Default);
	}
}
