/*
 * Plays only an opening animation. The end signal is timed from the state's length, while closing
 * has no animation and reports its end immediately.
 */
using System;
using System.Collections;
using UniRx;
using UnityEngine;

public class OpenOnlyPopupAnimationPlayer : IPopupAnimationPlayer
{
    private Animator animator;
    private string openAnimationString;

    private Subject<Unit> openAnimationEndSubject = new Subject<Unit>();
    private Subject<Unit> closeAnimationEndSubject = new Subject<Unit>();

    public OpenOnlyPopupAnimationPlayer(Animator animator, string openAnimationString)
    {
        this.animator = animator;
        this.openAnimationString = openAnimationString;
    }

    public IObservable<Unit> OpenAnimationEndStream => openAnimationEndSubject.AsObservable();
    public IObservable<Unit> CloseAnimationEndStream => closeAnimationEndSubject.AsObservable();

    public void PlayOpenAnimation()
    {
        // The "Visible" animator parameter is set before the state starts, so the state already
        // sees the value on its first frame.
        animator.SetFloat("Visible", 1);
        // Layer 0 and normalized time 0 restart the state from its beginning, even if it is
        // already playing.
        animator.Play(openAnimationString, 0, 0);
        // A zero-length update makes the animator report the new state, so the length read below
        // is the open animation's.
        animator.Update(0);

        var coroutine = WaitForAnimationEnd(animator.GetCurrentAnimatorStateInfo(0).length, () => openAnimationEndSubject.OnNext(Unit.Default));
        CoroutineRunner.Start(coroutine);
    }

    public void PlayCloseAnimation()
    {
        // Emits synchronously, so subscribers such as BasePopupView deactivate the popup before
        // this call returns.
        closeAnimationEndSubject.OnNext(Unit.Default);
    }

    private IEnumerator WaitForAnimationEnd(float animationDuration, Action onCouroutineEndAction)
    {
        yield return new WaitForSeconds(animationDuration);
        onCouroutineEndAction.Invoke();
    }
}
