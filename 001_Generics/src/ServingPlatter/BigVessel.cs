/*
 * Drives the vessel lid from a caller-supplied opening progress, using the "LidOpen" clip as a
 * pose rather than a running animation. Below 1 the lid is posed at that point of the clip; at 1
 * or more the vessel is marked opened, BigVesselOpenStream fires, "ThrowAway" plays at normal
 * speed with sprites fading, and ServingPlatterManager destroys the platter afterwards.
 * HandleVesselClosing winds progress back down each call.
 */
using System.Collections;
using UnityEngine;
using Zenject;
using UniRx;
using System;

namespace ServingPlatter
{
	public class BigVessel : MonoBehaviour
	{
		[SerializeField] float closingSpeed;
		PlatterFade            platterFade;
		Animator               animator;
		float                  openingProgress;
		ServingPlatterManager  servingPlatterManager;
		TimeManager            timeManager;
		public IObservable<Unit> BigVesselOpenStream => bigVesselOpenSubject.AsObservable();
		public bool                    IsAlreadyOpened { get; private set; }
		UniRx.Subject<Unit>      bigVesselOpenSubject = new UniRx.Subject<Unit>();

		[Inject]
		public void ConstructWithInjection(ServingPlatterManager servingPlatterManager, TimeManager timeManager)
		{
			this.servingPlatterManager = servingPlatterManager;
			this.timeManager = timeManager;
		}

		void Awake()
		{
			platterFade = GetComponent<PlatterFade>();
			animator = GetComponent<Animator>();
			// Speed zero freezes the animator, so Play with a normalized time just sets a pose.
			animator.speed = 0;
		}

		private void Start()
		{
			platterFade.Hide();
		}

		public void StartFading()
		{
			platterFade.FadeSprites();
		}

		public void SetNormalColor()
		{
			platterFade.SetNormalColor();
		}

		public void HandleOpeningVessel(float progress)
		{
			openingProgress = progress;
			if (openingProgress < 1f)
			{
				MoveLidSmoothly();
			}
			else
			{
				StartCoroutine(SetVesselOpen());
			}
		}

		void MoveLidSmoothly()
		{
			animator.Play("LidOpen", 0, openingProgress);
		}

		IEnumerator SetVesselOpen()
		{
			IsAlreadyOpened = true;
			bigVesselOpenSubject.OnNext(Unit.Default);
			animator.Play("ThrowAway");
			animator.speed = 1;
			StartFading();
			yield return new WaitForSeconds(animator.GetCurrentAnimatorClipInfo(0)[0].clip.length);
			servingPlatterManager.DestroyCurrentPlatter();
		}

		public bool HandleVesselClosing()
		{
			CloseSmoothly();
			// Example: progress 0.5, closingSpeed 2, delta 0.1 leaves 0.3 and returns false; at
			// zero or below the lid snaps shut and true is returned.
			if (openingProgress > 0)
			{
				return false;
			}
			else
			{
				SetVesselClosed();
				return true;
			}
		}

		void CloseSmoothly()
		{
			openingProgress -= timeManager.DeltaTime * closingSpeed;
			MoveLidSmoothly();
		}

		void SetVesselClosed()
		{
			animator.Play("LidOpen", 0, 0);
		}

		void OnDisable()
		{
			// A re-enabled vessel therefore starts from closed.
			openingProgress = 0;
		}
	}
}
