/*
 * Pauses game time and music after a period without interaction. At injection, the shared
 * sleep-mode timer gets the cooldown from rules and a callback that turns sleep mode on. After
 * loading first finishes, interactions while awake restart the countdown. The first countdown
 * starts immediately when the customization is not the default, and otherwise when customization
 * is first hidden. DisableSleepMode restarts the countdown and leaves sleep mode if it is on.
 */
using System;
using UniRx;
using Zenject;

public class SleepModeSystem : ISleepModeSystem
{
	private ITimer sleepModeTimer;
	private ITimeManager timeManager;
	private IGuiController guiController;
	private IInteractionDetector platformInteraction;
	private CustomizationManager customizationManager;
	private DebugManager debugManager;
	private IAudioManager audioManager;

	private Subject<bool> sleepModeActiveSubject = new Subject<bool>();

	private DisposeBag disposeBag = new DisposeBag();

	/// <summary>
	/// DistinctUntilChanged hides repeated publications of the same state.
	/// </summary>
	public IObservable<bool> SleepModeActiveStream => sleepModeActiveSubject.DistinctUntilChanged().AsObservable();
	public bool SleepModeActive { get; private set; }
		
	[Inject]
	public void ConstructWithInjection(ITimeManager timeManager, IGuiController guiController,
	                                    IInteractionDetector platformInteraction, CustomizationManager customizationManager, IGameLoading gameLoading, DebugManager debugManager, Rules rules, IAudioManager audioManager)
	{
		this.timeManager = timeManager;
		this.guiController = guiController;
		this.platformInteraction = platformInteraction;
		this.customizationManager = customizationManager;
		this.debugManager = debugManager;
		this.audioManager = audioManager;

		sleepModeTimer = timeManager.TimersHolder.SleepModeTimer;
		// When the countdown elapses, this callback activates sleep mode.
		sleepModeTimer.Initialize(timeManager, rules.SleepModeCooldown, () => SetSleepModeActive(true));

		gameLoading.DataLoadingFinishedStream
		           .First()
		           .Subscribe(_ =>
		                      {
			                      Initialize();
		                      });
	}

	private void Initialize()
	{
		disposeBag.AddDisposable(platformInteraction.InteractionDetectionStream
		                                            .Where(_ => !SleepModeActive)
		                                            .Subscribe(_ =>
		                                            {
			                                            ResetSleepModeTimer();
		                                            }));

		if (!customizationManager.IsDefault)
		{
			sleepModeTimer.StartCountdown();
		}
		else
		{
			disposeBag.AddDisposable(guiController.CustomizationCanvasViewModel.HideCustomizationStream
			                                      .First()
			                                      .Subscribe(_ =>
			                                      {
				                                      sleepModeTimer.StartCountdown();
			                                      }));
		}
	}

	private void ResetSleepModeTimer()
	{
		sleepModeTimer.StartCountdown();

		// The state is changed only when sleep mode is on, which avoids redundant unpause and
		// music calls.
		if (SleepModeActive)
			SetSleepModeActive(false);

	}

	private void SetSleepModeActive(bool active)
	{
		// Time is paused before the state and stream update. Music receives the inverse, so it
		// stops while sleep mode is active.
		timeManager.SetTimePaused(active);

		SleepModeActive = active;
		sleepModeActiveSubject.OnNext(SleepModeActive);

		audioManager.MusicActivationObserver.OnNext(!active);
	}

	public void DisableSleepMode()
	{
		ResetSleepModeTimer();
	}
	
	/// <summary>
	/// The finalizer clears the subscriptions, but it runs only when the garbage collector collects
	/// the object.
	/// </summary>
	~SleepModeSystem()
	{
		disposeBag.ClearDisposables();
		disposeBag = null;
	}
}
