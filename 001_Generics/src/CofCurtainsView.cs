/*
 * Plays the curtains clip forward to open or backward to close. Partway through, it moves the
 * curtains among their siblings, and at the end it reports completion to the view model. The
 * active stream toggles the object, and the open stream starts each animation.
 */
using System.Collections;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public class CofCurtainsView : MonoBehaviour
{
	[Header("Components")]
	[SerializeField] private Animator curtainsAnimator;
	[Header("Paramters")]
	[SerializeField] private float curtainsSwitchAnimationPoint = 0.5f;
	[SerializeField] private float animationFinishInfoDelay = 1f;

	private readonly DisposeBag disposeBag = new DisposeBag();

	public CofCurtainsViewModel ViewModel { get; private set; }

	public void SetViewModel(CofCurtainsViewModel viewModel)
	{
		ViewModel = viewModel;

		disposeBag.ClearDisposables();
		disposeBag.AddDisposable(viewModel.ActiveStream.Subscribe(gameObject.SetActive));
		disposeBag.AddDisposable(viewModel.OpenCurtainsStream.Subscribe(OpenCurtains));
	}

	// Private

	private void OpenCurtains(bool open)
	{
		// Opening sets Progress to 1 and starts from normalized time 0; closing sets Progress to
		// -1 and starts from time 1.
		var speed = open ? 1f : -1f;
		var elapsedTime = open ? 0f: 1f;
		curtainsAnimator.SetFloat("Progress", speed);
		curtainsAnimator.Play("OpenCurtains", 0, elapsedTime);

		var duration = curtainsAnimator.GetCurrentAnimatorStateInfo(0).length;

		StartCoroutine(AnimateCurtains(open, duration));
	}

	private IEnumerator AnimateCurtains(bool open, float duration)
	{
		// Closing mirrors the switch point: with duration 2 and a point of 0.3, opening switches
		// after 0.6 s and closing after 1.4 s.
		var timeToSwitch = open ? duration * curtainsSwitchAnimationPoint : duration - duration * curtainsSwitchAnimationPoint;
		yield return new WaitForSeconds(timeToSwitch);

		if(open) {
			transform.SetSiblingIndex(1);
		}
		else {
			transform.SetAsLastSibling();
		}

		// This wait uses real time, so unlike the first wait it ignores Time.timeScale.
		yield return new WaitForSecondsRealtime(duration - timeToSwitch + animationFinishInfoDelay);

		ViewModel.OnAnimationFinish(open);
	}
}
