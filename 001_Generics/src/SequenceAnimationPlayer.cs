/*
 * Plays a list of Spine animations in order on track 0, each a number of times read when it
 * starts, and emits on AnimationFinishedStream when the list runs out. The builder methods add
 * entries and set repeating and a restart index, and RunPlayer starts from the first entry. Each
 * entry runs in a coroutine that sets the animation and waits its duration per repetition.
 * OnAnimationFinished then restarts from the repeat index, finishes, or plays the next entry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Spine;
using Spine.Unity;
using UniRx;
using UnityEngine;
using Animation = Spine.Animation;

public class SequenceAnimationPlayer: IAnimationPlayer
{
    private readonly SkeletonGraphic skeletonGraphic;
    private readonly Subject<Unit> animationFinishedSubject = new Subject<Unit>();
    private readonly List<AnimationContainer> animationsList = new List<AnimationContainer>();
    
    private Coroutine animationCoroutine;
    /// <summary>
    /// Points one past the playing entry, because RunNextAnimation increments it after reading.
    /// </summary>
    private int currentAnimationIndex = -1;
    private bool isRepeating;
    public int animationToRepeatFromIndex = 0;

    public SequenceAnimationPlayer(SkeletonGraphic skeletonGraphic)
    {
        this.skeletonGraphic = skeletonGraphic;
    }
    
    public SequenceAnimationPlayer(SkeletonGraphic skeletonGraphic, AnimationContainer animationContainer)
    {
        this.skeletonGraphic = skeletonGraphic;
        AddAnimation(animationContainer);
    }
    
    public IObservable<Unit> AnimationFinishedStream => animationFinishedSubject.AsObservable();

    public SequenceAnimationPlayer AddAnimation(string animationName, Func<int> getAnimationRepeatCount)
    {
        var animationContainer = new AnimationContainer(animationName, getAnimationRepeatCount);
        animationsList.Add(animationContainer);
        return this;
    }
    
    public SequenceAnimationPlayer AddAnimation(AnimationContainer animationContainer)
    {
        animationsList.Add(animationContainer);
        return this;
    }

    public SequenceAnimationPlayer RepeatFrom(int animationToRepeatFromIndex)
    {
        this.animationToRepeatFromIndex = animationToRepeatFromIndex;
        return this;
    }

    public SequenceAnimationPlayer SetRepeating(bool isRepeating)
    {
        this.isRepeating = isRepeating;
        return this;
    }

    public void RunPlayer()
    {
        // Stopping any earlier coroutine first lets RunPlayer restart the sequence without two
        // coroutines driving it.
        StopAnimationCoroutine();
        currentAnimationIndex = 0;
        RunNextAnimation();
    }

    private void RunNextAnimation()
    {
        PlayAnimation(animationsList[currentAnimationIndex++]);
    }

    private void PlayAnimation(AnimationContainer animationContainer)
    {        
        // The repeat count is read from the container once here, when the entry starts.
        animationCoroutine = CoroutineRunner.Start(PlayAnimationCoroutine(animationContainer.AnimationName,
            animationContainer.AnimationRepeatCount));
    }

    private IEnumerator PlayAnimationCoroutine(string animationName, int repeatCount)
    {
        var animation = GetAnimation(animationName);

        // A repeat count of zero or less skips playback and finishes the entry straight away.
        for (var i = 0; i < repeatCount; i++)
        
        {
            skeletonGraphic.AnimationState.SetAnimation(0, animationName, false);
            // Waits for the animation's own duration rather than a Spine completion event; the
            // animation is set without looping, so each pass plays once.
            yield return new WaitForSeconds(animation.Duration);
        }

        OnAnimationFinished();
    }

    private Animation GetAnimation(string name)
    {
        return skeletonGraphic.Skeleton.data.Animations.Find(x => x.name == name);
    }

    private void OnAnimationFinished()
    {
        // The index is already advanced, so the entry just played sits at currentAnimationIndex -
        // 1.
        animationsList[currentAnimationIndex - 1].OnAnimationFinish();
        
        // With three entries, repeating and RepeatFrom(1), the index is 3 after the third entry,
        // equal to the count. It resets to 1, the end check fails, and entry 1 plays next. Without
        // repeating, the index stays 3 and the finished stream fires.
        if (ShallAnimationLoop())
        {
            currentAnimationIndex = animationToRepeatFromIndex;
        }

        if (ShallAnimatonEnd())
        {
            animationFinishedSubject.OnNext(Unit.Default);
            return;
        }
        
        RunNextAnimation();
    }

    public void StopAnimationCoroutine()
    {
        if(animationCoroutine != null)
            CoroutineRunner.Stop(animationCoroutine);
    }

    private bool ShallAnimationLoop()
    {
        return isRepeating && ShallAnimatonEnd();
    }
    
    private bool ShallAnimatonEnd()
    {
        return currentAnimationIndex == animationsList.Count;
    }
}
