/*
 * Shows or hides its GameObject as the view model's visibility stream dictates and, when shown,
 * plays the Animator states AppearStart and then AppearEnd. Between them it tells the view model
 * the screen is covered, and after the second it reports the animation over. Each wait is timed
 * from the current state's length on layer 0. Awake must run before a true value arrives, since
 * Animate uses the animator.
 */
using System;
using System.Collections;
using UniRx;
using UnityEngine;

public class WhatsCookingAppearView : MonoBehaviour
{
    private const string AppearStartAnimationName = "AppearStart";
    private const string AppearEndAnimationName = "AppearEnd";

    public WhatsCookingAppearViewModel ViewModel { get; private set; }

    private Animator appearAnimator;
    private readonly DisposeBag disposeBag = new DisposeBag();

    private void Awake()
    {
        appearAnimator = GetComponent<Animator>();
    }

    public void SetViewModel(WhatsCookingAppearViewModel viewModel)
    {
        ViewModel = viewModel;

        // Clearing first drops the previous model's subscription, so only the latest model drives
        // this view.
        disposeBag.ClearDisposables();
        disposeBag.AddDisposable(ViewModel.VisibleStream.Subscribe(SetVisible));
    }

    private void SetVisible(bool visible)
    {
        // The object is activated before animating, since StartCoroutine needs an active
        // GameObject.
        gameObject.SetActive(visible);

        if (visible == true)
        {
            Animate();
        }
    }

    private void Animate()
    {
        appearAnimator.Play(AppearStartAnimationName);
        appearAnimator.Update(0f);

        // Applies Play before reading the state length, so the wait uses the newly started
        // state.
        var animationEndCoroutine = WaitForAnimationEnd(appearAnimator.GetCurrentAnimatorStateInfo(0).length, NotifyAboutShowAnimationEnd);
        StartCoroutine(animationEndCoroutine);
    }

    private IEnumerator WaitForAnimationEnd(float animationDuration, Action onCouroutineEndAction)
    {
        // A state length of 1.2 s, for example, invokes the callback after 1.2 s of scaled time.
        yield return new WaitForSeconds(animationDuration);
        onCouroutineEndAction.Invoke();
    }

    private void NotifyAboutShowAnimationEnd()
    {
        ViewModel.CoveredWholeScreen();

        appearAnimator.Play(AppearEndAnimationName);
        appearAnimator.Update(0f);

        var animationEndCoroutine = WaitForAnimationEnd(appearAnimator.GetCurrentAnimatorStateInfo(0).length, NotifyOpenCloseAnimationEnd);
        StartCoroutine(animationEndCoroutine);
    }

    private void NotifyOpenCloseAnimationEnd()
    {
        ViewModel.NotifyAnimationOver();
    }
}
