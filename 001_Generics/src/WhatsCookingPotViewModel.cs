/*
 * Turns gestures on one pot into events tagged with that pot's index. An upward swipe publishes
 * the index on PotSelectedStream, and a tap publishes it on PotClickedStream. ShowBubbleArrow
 * raises a signal that carries no data. Gestures reach these streams only through the swipe and
 * tap view models built by CreateSwipeViewModel and CreateTapViewModel. Subscribers get read-only
 * observables, not the subjects themselves.
 */
using UniRx;
using UnityEngine;
using System;

public class WhatsCookingPotViewModel
{
	private readonly Subject<int> potSelectedSubject = new Subject<int>();

	private readonly Subject<int> potClickedSubject = new Subject<int>();

	private readonly Subject<Unit> activateBubbleArrowsSubject = new Subject<Unit>();

	private readonly int potIndex;

	public IObservable<int> PotSelectedStream
	{
		get
		{
			return potSelectedSubject.AsObservable();
		}
	}

	public IObservable<int> PotClickedStream
	{
		get
		{
			return potClickedSubject.AsObservable();
		}
	}

	public IObservable<Unit> ActivateBubbleArrowsStream
	{
		get
		{
			return activateBubbleArrowsSubject.AsObservable();
		}
	}

	public bool IsInvestment { get; private set; }

	public Sprite BonusIcon { get; private set; }

	public Sprite InvestmentIcon { get; private set; }

	public string AnimationTrigger
	{
		get
		{
			return "FlyLid";
		}
	}

	public WhatsCookingPotViewModel(int index, Sprite icon, Sprite investmentSprite)
	{
		potIndex = index;
		BonusIcon = icon;
		InvestmentIcon = investmentSprite;
		// A pot is an investment pot only when an investment sprite is supplied, so passing null
		// makes IsInvestment false.
		IsInvestment = InvestmentIcon != null;
	}

	public ReactiveSwipeViewModel CreateSwipeViewModel(float timeThreshold, float dragThreshlod)
	{
		ReactiveSwipeViewModel reactiveSwipeViewModel = new ReactiveSwipeViewModel(timeThreshold, dragThreshlod);
		// The filter drops swipes in every other direction, so only an upward swipe calls
		// ShowBonus.
		reactiveSwipeViewModel.ElementSwipeStream.Where((SwipeDirection x) => x == SwipeDirection.Up).Subscribe(delegate
		{
			ShowBonus();
		});
		return reactiveSwipeViewModel;
	}

	public ReactiveTapViewModel CreateTapViewModel(float timeThreshold, float dragThreshold)
	{
		ReactiveTapViewModel reactiveTapViewModel = new ReactiveTapViewModel(timeThreshold, dragThreshold);
		// Any tap the tap view model emits counts as a click, with no further filtering here.
		reactiveTapViewModel.ElelementTapStream.Subscribe(delegate
		{
			PotClicked();
		});
		return reactiveTapViewModel;
	}

	public void ShowBonus()
	{
		potSelectedSubject.OnNext(potIndex);
	}

	public void PotClicked()
	{
		potClickedSubject.OnNext(potIndex);
	}

	public void ShowBubbleArrow()
	{
		activateBubbleArrowsSubject.OnNext(Unit.Default);
	}
}
