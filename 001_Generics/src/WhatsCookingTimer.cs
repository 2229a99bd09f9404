/*
 * Countdown timer that pauses itself while certain popups, the customization canvas or some
 * modifiers are active. Injection stores the managers, but the pause rules are set up only when
 * game data finishes loading, so the managers' state is read after loading. Each countdown tick
 * writes the rounded time left to a debug label.
 */
using UnityEngine;
using TMPro;
using System;
using UniRx;
using Zenject;

public class WhatsCookingTimer : PauseCountingTimer
{
	private PopupsManager popupsManager;
	private GUIController guiController;
	private CofManager cofManager;
	private ModifiersManager modifiersManager;
	private DebugManager debugManager;

	[Inject]
	public void ConstructWithInjection(
		TimeManager timeManager,
		PopupsManager popupsManager,
		GUIController guiController,
		CofManager cofManager,
		ModifiersManager modifiersManager,
		DebugManager debugManager,
		IGameLoading gameLoading)
	{
		this.popupsManager = popupsManager;
		this.guiController = guiController;
		this.cofManager = cofManager;
		this.modifiersManager = modifiersManager;
		this.debugManager = debugManager;

		// First takes only the first loading-finished event, so the rules are set up once.
		Observable.First(gameLoading.DataLoadingFinishedStream)
			.Subscribe(_ => InitializeRules());
	}

	public void Initialize(TimeManager timeManager, double timeToCountdown, Action onCountdownFinish = null)
	{
		base.Initialize(timeManager, timeToCountdown, onCountdownFinish);
	}

	private void InitializeRules()
	{
		SubscribeTimerPausingEvents();

		// The subscriptions react only to later changes, so conditions already true at setup are
		// checked here and pause the timer immediately.
		if(ShouldPauseOnStart())
		{
			SetPaused(true);
		}
	}

	private bool ShouldPauseOnStart()
	{
		return guiController.CustomizationCanvasViewModel.IsActive
			   || cofManager.IsCookiesOfFortunePopupActive
			   || modifiersManager.IsPeriodicalModifierActive;
	}

	private void SubscribeTimerPausingEvents()
	{
		popupsManager.ActivePopupsStackPopulatedStream
			.Subscribe(SetPaused);

		// Only these three modifier types pause the timer on add and resume it on remove; other
		// modifiers are ignored.
		modifiersManager.ModifierAddStream
			.Where(x => x is CutValueModifier || x is SliceAndDice || x is InvestmentsIncomeModifier)
			.Subscribe(_ => SetPaused(true));

		modifiersManager.ModifierRemoveStream
			.Where(x => x is CutValueModifier || x is SliceAndDice || x is InvestmentsIncomeModifier)
			.Subscribe(_ => SetPaused(false));

		guiController.CustomizationCanvasViewModel.ShowCustomizationStream
			.Subscribe(_ => SetPaused(true));
		guiController.CustomizationCanvasViewModel.HideCustomizationStream
			.Subscribe(_ => SetPaused(false));
		cofManager.CookiesOfFortunePopupActiveStream
			.Subscribe(SetPaused);
	}

	protected override void OnCountdown()
	{
		debugManager.DebugTimeToWhatsCookingLabel.text = "WC: " + Math.Round(TimeLeft);
	}

	public void Pause(bool isPaused)
	{
		SetPaused(isPaused);
	}
}
