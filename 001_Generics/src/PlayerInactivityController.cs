/*
 * Publishes an event when the player stays idle for a configured time while something that watches
 * for idleness is open. Setup waits for the first data-loading-finished event. It then takes the
 * shared inactivity timer and gives it the cooldown from rules and the publishing callback. The
 * popup stack's populated flag starts the timer on true and stops it on false. Showing
 * customization starts it when the customization is not the default. Every interaction restarts a
 * running countdown. All subscriptions go into a dispose bag that is cleared when the object is
 * destroyed.
 */
using UniRx;
using Zenject;
using System;

public class PlayerInactivityController : UnityEngine.MonoBehaviour
{
	private ITimer timer;
	private IPopupsManager popupsManager;
	private ITimeManager timeManager;
	private IGuiController guiController;
	private IInteractionDetector platformInteraction;
	private CustomizationManager customizationManager;
	private DebugManager debugManager;

	private readonly Subject<Unit> playerInactivityDurationElapsedSubject = new Subject<Unit>();

	private DisposeBag disposeBag = new DisposeBag();

	public IObservable<Unit> PlayerInactivityDurationElapsedStream =>
		playerInactivityDurationElapsedSubject.AsObservable();

	[Inject]
	public void ConstructWithInjection(IPopupsManager popupsManager, ITimeManager timeManager, IGuiController guiController,
		IInteractionDetector platformInteraction, IGameLoading gameLoading, CustomizationManager customizationManager, DebugManager debugManager, Rules rules)
	{
		this.popupsManager = popupsManager;
		this.timeManager = timeManager;
		this.guiController = guiController;
		this.platformInteraction = platformInteraction;
		this.customizationManager = customizationManager;
		this.debugManager = debugManager;

		// First() makes the setup run once, even if loading reports finishing again.
		disposeBag.AddDisposable(gameLoading.DataLoadingFinishedStream
			.First()
			.Subscribe(_ =>
			{
				Initialize(rules.InactivityCheckInPopupCooldown);
			}));
	}

	private void Initialize(float inactivityCheckCooldown)
	{
		timer = timeManager.TimersHolder.InactivityTimer;
		timer.Initialize(timeManager, inactivityCheckCooldown, OnPlayerInactivityDurationElapsed);

		disposeBag.AddDisposable(popupsManager.ActivePopupsStackPopulatedStream.Subscribe(SetActiveInactivityTimer));
		disposeBag.AddDisposable(
			guiController.CustomizationCanvasViewModel.ShowCustomizationStream
				.Where(_ => !customizationManager.IsDefault)
				.Subscribe(_ =>
				{
					EnableInactivityTimer();
				}));

		disposeBag.AddDisposable(platformInteraction.InteractionDetectionStream
			.Where(_ => timer.IsRunning)
			.Subscribe(_ =>
			{
				timer.StartCountdown();
			}));
	}

	private void SetActiveInactivityTimer(bool enable)
	{
		if (enable)
		{
			EnableInactivityTimer();
		}
		else
		{
			DisableInactivityTimer();
		}
	}

	private void EnableInactivityTimer()
	{
		// This guard keeps a second trigger, such as another popup or the customization view, from
		// restarting a countdown that is already in progress.
		if (timer.IsRunning)
			return;

		timer.StartCountdown();
	}

	private void DisableInactivityTimer()
	{
		timer.DisableCountdown();
	}

	private void OnPlayerInactivityDurationElapsed()
	{
		playerInactivityDurationElapsedSubject.OnNext(Unit.Default);
	}

	private void OnDestroy()
	{
		disposeBag.ClearDisposables();
		disposeBag = null;
	}
}
