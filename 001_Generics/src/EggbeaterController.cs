/*
 * Drives a hinged 2D body. Reset records the starting pose on first use and restores it with
 * physics off. StartSwing turns physics on, ramps gravity up and reports when the swing has
 * settled. Reset must run before StartSwing, because the body reference is only fetched there.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UniRx;
using System;

[RequireComponent(typeof(Rigidbody2D), typeof(HingeJoint2D))]
public class EggbeaterController : MonoBehaviour {
	private Quaternion baseRotation;
	private Vector3 basePosiiton;
	private Rigidbody2D rigidbody2d;

	[SerializeField] private float swingDelay = 0.5f;
	[SerializeField] private float baseGravity = 0.5f;
	[SerializeField] private float maxGravity = 100f;
	[SerializeField] private float gravityFactor = 2f;

	private Subject<Unit> eggbeaterEffectFinishedSubject = new Subject<Unit>();

	public IObservable<Unit> EggbeaterEffectFinishedStream => eggbeaterEffectFinishedSubject.AsObservable();

	public void StartSwing() {
		rigidbody2d.simulated = true;
		StartCoroutine(SwingCoroutine());
	}

	private IEnumerator SwingCoroutine() {
		yield return new WaitForSeconds(swingDelay);
		
		// By default gravity doubles each frame (0.5, 1, 2 up to 64) and is then capped at 100, so
		// this loop ends after eight frames. It ends only if gravityFactor is above 1 and gravity
		// starts positive.
		while (rigidbody2d.gravityScale < maxGravity) {
			rigidbody2d.gravityScale = Mathf.Min(rigidbody2d.gravityScale * gravityFactor, maxGravity);
			yield return null;
		}

		while (Mathf.Abs(rigidbody2d.angularVelocity) >= 1) {
			yield return null;
		}
		
		eggbeaterEffectFinishedSubject.OnNext(Unit.Default);
	}

	public void Reset() {
		if (rigidbody2d == null) {
			Initialize();
		}
		transform.rotation = baseRotation;
		transform.position = basePosiiton;
		rigidbody2d.gravityScale = baseGravity;
		rigidbody2d.simulated = false;
	}

	private void Initialize() {
		rigidbody2d = GetComponent<Rigidbody2D>();
		baseRotation = transform.rotation;
		basePosiiton = transform.position;
		rigidbody2d.simulated = false;
	}
}
