/*
 * Plays one animator state forward to open a popup and backward to close it, setting a "Visible"
 * parameter to 1 or -1. Each play restarts the state at its current clamped progress, so a
 * reversal mid-way continues from where the clip is. A coroutine then waits for the remaining time
 * and emits the open or close end stream.
 */
using System;
using System.Collections;
using UnityEngine;
using UniRx;

public class ReverseClosePopupAnimationPlayer : IPopupAnimationPlayer
{
    private readonly Subject<Unit> openAnimationEndSubject = new Subject<Unit>();
    private readonly Subject<Unit> closeAnimationEndSubject = new Subject<Unit>();
    private Animator animator;
    private string animationName;
    private IEnumerator animationIEnumerator;
    private Coroutine animationCoroutine;
    private float clampedAnimationProgress;

    public ReverseClosePopupAnimationPlayer(Animator animator, string animationName)
    {
        this.animator = animator;
        this.animationName = animationName;
    }

    public IObservable<Unit> OpenAnimationEndStream{get {return openAnimationEndSubject.AsObservable();}}
    public IObservable<Unit> CloseAnimationEndStream{get {return closeAnimationEndSubject.AsObservable();}}

    public void PlayOpenAnimation()
    {
        Animate(true);
        // Waits only for the part of the clip still to run: a 0.5 s clip at progress 0.4 waits 0.3
        // s.
        animationIEnumerator = WaitForAnimationEnd(animator.GetCurrentAnimatorStateInfo(0).length * (1f - clampedAnimationProgress), () => openAnimationEndSubject.OnNext(Unit.Default));
        animationCoroutine = CoroutineRunner.Start(animationIEnumerator);
    }

    public void PlayCloseAnimation()
    {
        Animate(false);
        // Closing runs back toward the start, so the wait is the progress already played. For
        // example, a 0.5 s clip at 0.4 waits 0.2 s.
        animationIEnumerator = WaitForAnimationEnd(animator.GetCurrentAnimatorStateInfo(0).length * clampedAnimationProgress, () => closeAnimationEndSubject.OnNext(Unit.Default));
        animationCoroutine = CoroutineRunner.Start(animationIEnumerator);
    }

    private void Animate(bool visible)
    {
        // Stops the previous wait so its end event does not fire after the direction changes.
        if (animationIEnumerator != null)
        {
            CoroutineRunner.Stop(animationCoroutine);
        }

        var visibleInt = visible ? (float)1 : (float)-1;
        animator.SetFloat("Visible", visibleInt);
        // normalizedTime can leave the 0 to 1 range once a clip has run past its end, so it is
        // clamped before being used as the start point and for the wait times.
        clampedAnimationProgress = Mathf.Clamp01(animator.GetCurrentAnimatorStateInfo(0).normalizedTime);

        animator.Play(animationName, 0, clampedAnimationProgress);
    }

    private IEnumerator WaitForAnimationEnd(float animationDuration, Action onCouroutineEndAction)
    {
        yield return new WaitForSeconds(animationDuration);
        onCouroutineEndAction();
    }
}
