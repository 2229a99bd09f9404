/*
 * Plays one Animator state forward to its end, then backward to its start, and emits on
 * AnimationFinishedStream when the reverse pass is done. Each pass sets a Direction float, resumes
 * from the state's current normalized time and starts a coroutine that waits out the remaining
 * clip time. Starting a pass stops the pending wait, so only the latest pass's continuation runs.
 */
using System;
using System.Collections;
using UniRx;
using UnityEngine;

public class ForwardAndReverseAnimationPlayer : IAnimationPlayer {
    private Animator animator;
    private string animationName;
    private IEnumerator animationIEnumerator;
    private Coroutine animationCoroutine;
    private float clampedAnimationProgress;
    private Subject<Unit> animationFinishedSubject = new Subject<Unit>();

    public ForwardAndReverseAnimationPlayer(Animator animator, string animationName) {
        this.animator = animator;
        this.animationName = animationName;
    }

    public IObservable<Unit> AnimationFinishedStream => animationFinishedSubject.AsObservable();

    public void RunPlayer() {
        Animate(1);
        // Forward wait is the clip length times the part not yet played. Example: a 2 s clip at
        // progress 0.25 waits 1.5 s before reversing.
        StartAnimationCoroutine(GetAnimationLength(animationName) * (1 - clampedAnimationProgress), RunReversed);
    }

    private void RunReversed() {
        Animate(-1);
        // Reverse wait is the clip length times the progress reached. Example: progress 0.75 on a
        // 2 s clip waits 1.5 s.
        StartAnimationCoroutine(GetAnimationLength(animationName) * clampedAnimationProgress, () => animationFinishedSubject.OnNext(Unit.Default));
    }

    private void Animate(float direction) {
        animator.SetFloat("Direction", direction);
        // Stops the earlier wait, so its callback can't fire after a restart.
        if (animationIEnumerator != null) {
            CoroutineRunner.Stop(animationCoroutine);
        }

        // Progress is taken only when the animator is already in this state, clamped to 0–1
        // because normalizedTime passes 1 after a full play. Otherwise playback starts at 0.
        if (animator.GetCurrentAnimatorStateInfo(0).IsName(animationName)) {
            clampedAnimationProgress = Mathf.Clamp01(animator.GetCurrentAnimatorStateInfo(0).normalizedTime);
        } else {
            clampedAnimationProgress = 0;
        }

        animator.Play(animationName, 0, clampedAnimationProgress);
    }

    private void StartAnimationCoroutine(float timeRemaining, Action onAnimationFinish) {
        animationIEnumerator = WaitForAnimationEnd(timeRemaining, onAnimationFinish);
        animationCoroutine = CoroutineRunner.Start(animationIEnumerator);
    }

    private IEnumerator WaitForAnimationEnd(float animationDuration, Action onCouroutineEndAction) {
        yield return new WaitForSeconds(animationDuration);
        onCouroutineEndAction();
    }

    private float GetAnimationLength(string animationName) {
        AnimationClip[] allAnimationClips = animator.runtimeAnimatorController.animationClips;
        // Finds the clip by name among the controller's clips. With no match, Array.Find returns
        // null and reading length throws.
        AnimationClip animationWithName = Array.Find(allAnimationClips, x => x.name == animationName);
        return animationWithName.length;
    }
}
