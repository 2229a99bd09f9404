/*
 * Keeps a Spine skeleton playing a looping idle animation while the sleep popup is open, and
 * breaks the loop at random intervals with a one-shot animation. Opening the popup looks up the
 * one-shot and wake-up animations, starts the loop and arms a timer. Each time the timer fires,
 * the one-shot plays for its duration, the loop resumes and the timer is armed again. A wake-up
 * tap from the view model stops the timer and plays the wake-up animation, after which the view
 * model is asked to hide the popup.
 */
using System.Collections;
using Spine.Unity;
using UniRx;
using UnityEngine;

public class SleepModePopupView<T> : InfoPopupView<T> where T : SleepModePopupViewModel {
	[Header("References")]
	[SerializeField] private SkeletonGraphic wormSkeleton;
	[SerializeField] private Timer idleOneShotTimer;
	[Header("Parameters")]
	[SerializeField] private Vector2 idleOneShotAnimationTime;

	private const string idleLoopAnimationName = "idle";
	private const string idleOneShotAnimationName = "stiffy";
	private const string wakeUpAnimationName = "wake-up";

	private SpineAnimationPlayer spineAnimationPlayer;

	private Spine.Animation idleOneShotAnimation;
	private Spine.Animation wakeUpAnimation;

	private Coroutine wakeUpCoroutine;

	private ITimeManager timeManager;

	[Zenject.Inject]
	public void ConstructWithInjection(ITimeManager timeManager) {
		this.timeManager = timeManager;
	}

	public override void SetViewModel(T viewModel) {
		base.SetViewModel(viewModel);
		disposeBag.AddDisposable(ViewModel.WakeUpButtonTapStream.Subscribe(_ => { WakeUpWorm(); }));
	}

	private Spine.Animation GetAnimation(string name) {
		return wormSkeleton.Skeleton.Data.Animations.Find(x => x.Name == name);
	}

	protected override void OpenPopup() {
		base.OpenPopup();

		idleOneShotAnimation = GetAnimation(idleOneShotAnimationName);
		wakeUpAnimation = GetAnimation(wakeUpAnimationName);

		PlayAnimation(idleLoopAnimationName, true);
		SetTimerForIdleOneShot();

		transform.SetAsLastSibling();
	}

	private void PlayAnimation(string animationName, bool loop) {
		// Track 0 is always used, so each call replaces whatever animation is playing there.
		wormSkeleton.AnimationState.SetAnimation(0, animationName, loop);
	}

	private void SetTimerForIdleOneShot() {
		// The delay is drawn between the x and y of idleOneShotAnimationTime; for (5, 12) it falls
		// between 5 and 12 seconds. The timer needs the injected time manager, so injection must
		// happen before the popup opens.
		idleOneShotTimer.Initialize(timeManager, Random.Range(idleOneShotAnimationTime.x, idleOneShotAnimationTime.y), () => { StartCoroutine(PlayIdleOneShotAnimation()); });
		idleOneShotTimer.StartCountdown();
	}

	private IEnumerator PlayIdleOneShotAnimation() {
		PlayAnimation(idleOneShotAnimationName, false);
		// Waits for the one-shot's own length from the skeleton data, which OpenPopup looked up.
		yield return new WaitForSeconds(idleOneShotAnimation.Duration);
		PlayAnimation(idleLoopAnimationName, true);
		SetTimerForIdleOneShot();
	}

	private void WakeUpWorm() {
		// wakeUpCoroutine stays non-null until the wake-up animation ends and the popup is hidden,
		// so repeated taps in that window do nothing.
		if (wakeUpCoroutine != null) {
			return;
		}
		idleOneShotTimer.DisableCountdown();
		wakeUpCoroutine = StartCoroutine(PlayWakeUpAnimation());
	}

	private IEnumerator PlayWakeUpAnimation() {
		PlayAnimation(wakeUpAnimationName, false);
		yield return new WaitForSeconds(wakeUpAnimation.Duration);
		ViewModel.HidePopup();
		wakeUpCoroutine = null;
	}
}
