/*
 * Plays the steam animation on the Animator of the same GameObject each time the view model
 * signals. It reports back to the view model through DidCoverWholeScreen.
 */
using UniRx;
using UnityEngine;

public class WhatsCookingSteamView : MonoBehaviour
{
	private Animator steamAnimator;

	public WhatsCookingSteamViewModel ViewModel { get; private set; }

	private void Awake()
	{
		// The Animator is looked up only here, so Animate depends on Awake having run first.
		steamAnimator = GetComponent<Animator>();
	}

	public void SetViewModel(WhatsCookingSteamViewModel viewModel)
	{
		ViewModel = viewModel;
		ViewModel.AnimateStream.Subscribe(delegate
		{
			Animate();
		});
	}

	private void Animate()
	{
		steamAnimator.SetTrigger(ViewModel.AnimateTrigger);
	}

	private void DidCoverWholeScreen()
	{
		ViewModel.DidCoverWholeScreen();
	}
}
