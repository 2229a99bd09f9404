/*
 * Moves a banner through anchor waypoints while fading its background and label in at the start
 * and out at the end, then signals completion. Leg i of the route runs from anchor i to anchor i+1
 * over durationsForWayPoints[i], so each anchor list needs one more entry than the duration list.
 * Awake adds the lerper components that do the tweening, and a coroutine started by
 * PlayBannerAnimation drives them one leg at a time. AnimationFinishedStream fires when the last
 * leg ends, or when the object is disabled while the animation is running.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using System;

public class StarsUnclochedBannerAnimation : MonoBehaviour {
	[Header("References")]
	[SerializeField] private Image background;
	[SerializeField] private TextMeshProUGUI bannerLabel;

	[Header("Parameters")]
	[SerializeField] private List<Vector2> anchorsMin;
	[SerializeField] private List<Vector2> anchorsMax;
	[SerializeField] private List<float> durationsForWayPoints;

	private RectTransform rectTransform;

	private UIRectLerper rectLerper;
	private UIImageColorChangeController backgroundFader;
	private TextMeshProUGUIColorLerper bannerLabelFader;
	private Coroutine animationCoroutine;

	private Subject<Unit> animationFinishedSubject = new Subject<Unit>();

	public IObservable<Unit> AnimationFinishedStream => animationFinishedSubject.AsObservable();

	private void Awake() {
		rectTransform = GetComponent<RectTransform>();
		rectLerper = gameObject.AddComponent<UIRectLerper>();
		backgroundFader = background.gameObject.AddComponent<UIImageColorChangeController>();
		bannerLabelFader = bannerLabel.gameObject.AddComponent<TextMeshProUGUIColorLerper>();
	}

	public void PlayBannerAnimation() {
		animationCoroutine = StartCoroutine(PlayBannerAnimationCoroutine());
	}

	/// <summary>
	/// Example: durations [0.3, 1, 0.3] with four anchors. The first leg fades in and moves anchor
	/// 0 to 1 over 0.3s, the loop moves 1 to 2 over 1s, and the last leg fades out and moves 2 to 3
	/// over 0.3s. With a single duration, leg 0 runs twice, once fading in and once fading out.
	/// </summary>
	private IEnumerator PlayBannerAnimationCoroutine() {
		ChangeAlpha(0f, 1f, durationsForWayPoints[0]);
		ChangePosition(0, durationsForWayPoints[0]);
		yield return new WaitForSeconds(durationsForWayPoints[0]);

		for (var i = 1; i < durationsForWayPoints.Count - 1; i++) {
			ChangePosition(i, durationsForWayPoints[i]);
			yield return new WaitForSeconds(durationsForWayPoints[i]);
		}

		ChangeAlpha(1f, 0f, durationsForWayPoints[durationsForWayPoints.Count - 1]);
		ChangePosition(durationsForWayPoints.Count - 1, durationsForWayPoints[durationsForWayPoints.Count - 1]);
		yield return new WaitForSeconds(durationsForWayPoints[durationsForWayPoints.Count - 1]);

		// The field is cleared before emitting. If a subscriber deactivates the object, OnDisable
		// then finds no coroutine and does not emit a second time.
		animationCoroutine = null;
		animationFinishedSubject.OnNext(Unit.Default);
	}

	private void ChangeAlpha(float startAlpha, float targetAlpha, float lerpDuration) {
		// The start alpha is applied at once so the fade begins from it; the RGB channels are
		// kept.
		background.color = new Color(background.color.r, background.color.g, background.color.b, startAlpha);
		backgroundFader.SetDuration(lerpDuration);
		backgroundFader.LerpTo(new Color(background.color.r, background.color.g, background.color.b, targetAlpha));
		bannerLabel.color = new Color(bannerLabel.color.r, bannerLabel.color.g, bannerLabel.color.b, startAlpha);
		bannerLabelFader.SetDuration(lerpDuration);
		bannerLabelFader.LerpTo(new Color(bannerLabel.color.r, bannerLabel.color.g, bannerLabel.color.b, targetAlpha));
	}

	private void ChangePosition(int wayPointIndex,  float movementDuration) {
		rectLerper.SetDuration(movementDuration);
		// Each leg snaps to its starting anchors, so it begins exactly at its waypoint even if the
		// previous lerp had not finished.
		rectTransform.anchorMin = anchorsMin[wayPointIndex];
		rectTransform.anchorMax = anchorsMax[wayPointIndex];
		rectLerper.LerpTo(anchorsMin[wayPointIndex + 1], anchorsMax[wayPointIndex + 1]);
	}

	public void OnDisable() {
		if (animationCoroutine != null) {
			// The emission comes before the coroutine is stopped. Listeners are still told the
			// banner is done when it is disabled mid-animation.
			animationFinishedSubject.OnNext(Unit.Default);
			StopCoroutine(animationCoroutine);
			animationCoroutine = null;
		}
	}
}
