/*
 * Plays separate open and close animator states and signals when each one should be finished. Each
 * Play call reads the length of the current state on layer 0. It then starts a coroutine through
 * CoroutineRunner that waits that many seconds before emitting on the matching end stream. The end
 * is timed from the state length, not from animation events, so it assumes the state plays once at
 * normal speed.
 */
using System;
using System.Collections;
using UniRx;
using UnityEngine;

public class OpenClosePopupAnimationPlayer : IPopupAnimationPlayer
{
    private Animator animator;
    private string openAnimationName;
    private string closeAnimationName;

    private Subject<Unit> openAnimationEndSubject = new Subject<Unit>();
    private Subject<Unit> closeAnimationEndSubject = new Subject<Unit>();

    public OpenClosePopupAnimationPlayer(Animator animator, string openAnimationName, string closeAnimationName)
    {
        this.animator = animator;
        this.openAnimationName = openAnimationName;
        this.closeAnimationName = closeAnimationName;
    }

    public IObservable<Unit> OpenAnimationEndStream => openAnimationEndSubject.AsObservable();
    public IObservable<Unit> CloseAnimationEndStream => closeAnimationEndSubject.AsObservable();

    public void PlayOpenAnimation()
    {
        animator.Play(openAnimationName);
        // The Animator is updated by zero time after Play so that layer 0 reports the requested
        // state when its length is read.
        animator.Update(0f);
        var coroutine = WaitForAnimationEnd(animator.GetCurrentAnimatorStateInfo(0).length, () => openAnimationEndSubject.OnNext(Unit.Default));
        CoroutineRunner.Start(coroutine);
    }

    public void PlayCloseAnimation()
    {
        animator.Play(closeAnimationName);
        var coroutine = WaitForAnimationEnd(animator.GetCurrentAnimatorStateInfo(0).length, () => closeAnimationEndSubject.OnNext(Unit.Default));
        CoroutineRunner.Start(coroutine);
    }

    private IEnumerator WaitForAnimationEnd(float animationDuration, Action onCouroutineEndAction)
    {
        // WaitForSeconds counts scaled time, so a changed Time.timeScale stretches or shortens the
        // wait.
        yield return new WaitForSeconds(animationDuration);
        onCouroutineEndAction.Invoke();
    }
}
