/*
 * Holds the state behind the reveal button: its price and a disabled flag. Other code pushes that
 * flag through SetDisabledObserver, and the view reads it from SetDisabledStream. Taps on the
 * button model it creates are forwarded to RevealButtonTappedStream.
 */
using UniRx;
using System;

public class WhatsCookingRevealButtonsViewModel
{
	private Subject<Unit> revealButtonTappedSubject = new Subject<Unit>();

	private BehaviorSubject<bool> setDisabledSubject;

	public IObservable<Unit> RevealButtonTappedStream
	{
		get
		{
			return revealButtonTappedSubject.AsObservable();
		}
	}

	public IObservable<bool> SetDisabledStream
	{
		get
		{
			return setDisabledSubject.AsObservable();
		}
	}

	public IObserver<bool> SetDisabledObserver
	{
		get
		{
			return setDisabledSubject;
		}
	}

	public double RevealPrice { get; private set; }

	public WhatsCookingRevealButtonsViewModel(bool revealButtonActive, double revealPrice)
	{
		// A BehaviorSubject replays its latest value, so a view that subscribes late still gets
		// the current flag, starting from the constructor argument.
		setDisabledSubject = new BehaviorSubject<bool>(revealButtonActive);
		RevealPrice = revealPrice;
	}

	public ReactiveButtonViewModel CreateRevealButtonViewModel()
	{
		ReactiveButtonViewModel reactiveButtonViewModel = new ReactiveButtonViewModel();
		reactiveButtonViewModel.ButtonTapStream.Subscribe(delegate
		{
			revealButtonTappedSubject.OnNext(Unit.Default);
		});
		return reactiveButtonViewModel;
	}
}
