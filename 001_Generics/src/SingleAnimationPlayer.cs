/*
 * Plays one named Animator state and emits on AnimationFinishedStream after the matching clip's
 * length. The length is looked up once in the constructor from the controller's clips. Each
 * RunPlayer cancels the previous wait, so only the latest run reports finishing.
 */
using System;
using System.Collections;
using UniRx;
using UnityEngine;

public class SingleAnimationPlayer : IAnimationPlayer
{
    private readonly Animator animator;
    private readonly string animationName;
    private readonly Subject<Unit> animationFinishedSubject = new Subject<Unit>();
    private readonly float animationLength;

    private IEnumerator animationIEnumerator;
    private Coroutine animationCoroutine;
    
    public SingleAnimationPlayer(Animator animator, string animationName)
    {
        this.animator = animator;
        this.animationName = animationName;
        animationLength = GetAnimationLength(animationName);
    }

    public IObservable<Unit> AnimationFinishedStream => animationFinishedSubject.AsObservable();

    public void RunPlayer()
    {
        Animate();
        StartAnimationCoroutine(() => animationFinishedSubject.OnNext(Unit.Default));
    }

    private void Animate()
    {
        // The enumerator is set only once a run has started, so the first run skips the stop.
        if (animationIEnumerator != null)
        {
            CoroutineRunner.Stop(animationCoroutine);
        }
        
        animator.Play(animationName);
    }

    private void StartAnimationCoroutine(Action onAnimationFinish)
    {
        animationIEnumerator = WaitForAnimationEnd(animationLength, onAnimationFinish);
        animationCoroutine = CoroutineRunner.Start(animationIEnumerator);
    }

    private IEnumerator WaitForAnimationEnd(float animationDuration, Action onCouroutineEndAction)
    {
        yield return new WaitForSeconds(animationDuration);
        onCouroutineEndAction();
    }

    /// <summary>
    /// Matches the clip by the same name passed to Play, so the state and clip must share it.
    /// Array.Find returns null when nothing matches, and reading length then throws in the
    /// constructor.
    /// </summary>
    private float GetAnimationLength(string animationName)
    {
        var clips = animator.runtimeAnimatorController.animationClips;
        var animationClip = Array.Find(clips, x => x.name == animationName);
        return animationClip.length;
    }
}
