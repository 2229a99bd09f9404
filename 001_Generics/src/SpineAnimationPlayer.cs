/*
 * Plays Spine animations on track 0 of a SkeletonAnimation, looking them up by name among the
 * skeleton data's animations. PlayVoidAnimation only sets the animation. RunAnimation starts it as
 * a coroutine through CoroutineRunner, stopping any earlier one, and publishes on
 * AnimationFinishedStream after the animation's duration.
 */
using Spine;
using Spine.Unity;
using System;
using System.Collections;
using UniRx;
using UnityEngine;

public struct SpineAnimationEvent {
    public string EventName { get; private set; }
    public Action Action { get; private set; }

    public SpineAnimationEvent(string eventName, Action action) {
        EventName = eventName;
        Action = action;
    }
}

public class SpineAnimationPlayer {
    SkeletonAnimation skeletonAnimation;
    private Coroutine animationCoroutine;
    private Subject<Unit> animationFinishedSubject = new Subject<Unit>();
    public IObservable<Unit> AnimationFinishedStream => animationFinishedSubject.AsObservable();

    public SpineAnimationPlayer(SkeletonAnimation skeletonAnimation) {
        this.skeletonAnimation = skeletonAnimation;
    }

    public void PlayVoidAnimation(string animationName, bool loopAnimation = false) {
        Spine.Animation animation = GetAnimation(animationName);
        skeletonAnimation.AnimationState.SetAnimation(0, animation, loopAnimation);
    }

    public void RunAnimation(string animationName, bool loopAnimation = false) {
        // Stopping the previous coroutine keeps an interrupted animation from reporting that it
        // finished when its old wait ends.
        if (animationCoroutine != null) {
            CoroutineRunner.Stop(animationCoroutine);
        }
        animationCoroutine = CoroutineRunner.Start(PlayAnimation(animationName, loopAnimation));
    }

    public IEnumerator PlayAnimation(string animationName, bool loopAnimation = false) {
        Spine.Animation animation = GetAnimation(animationName);
        skeletonAnimation.AnimationState.SetAnimation(0, animation, loopAnimation);
        // With looping on, the finish event still fires after a single cycle's duration.
        yield return new WaitForSeconds(animation.Duration);
        animationFinishedSubject.OnNext(Unit.Default);
    }

    private Spine.Animation GetAnimation(string name) {
        return skeletonAnimation.Skeleton.data.Animations.Find((x) => {
            return x.name == name;
        });
    }
}
