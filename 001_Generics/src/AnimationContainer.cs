/*
 * Bundles an animation name, a repeat count and an action for when the animation finishes. The
 * count comes from a callback that runs on every read of AnimationRepeatCount, so each read can
 * return a different number.
 */
using System;

public class AnimationContainer {
    private readonly Func<int> GetAnimationRepeatCount;
    
    public AnimationContainer(string animationName, Func<int> getAnimationRepeatCount)
    {
        AnimationName = animationName;
        GetAnimationRepeatCount = getAnimationRepeatCount;
        // A no-op default lets callers invoke OnAnimationFinish without checking for null.
        OnAnimationFinish = () => { };
    }

    public AnimationContainer(string animationName, Func<int> animationRepeatCount, Action onAnimationFinish) {
        GetAnimationRepeatCount = animationRepeatCount;
        AnimationName = animationName;
        OnAnimationFinish = onAnimationFinish;
    }

    public string AnimationName { get; private set; }

    public int AnimationRepeatCount => GetAnimationRepeatCount();

    public Action OnAnimationFinish { get; private set; }
}
