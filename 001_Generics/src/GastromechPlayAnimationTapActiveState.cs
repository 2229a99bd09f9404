/*
 * Tap-aware state that plays one named animation once and then clears IsStateActive. This lets
 * GastromechTapActiveState move on to the given state unless a tap came in meanwhile. OnExit stops
 * the animation coroutine before the base releases its tap subscriptions.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using TMPro;

public class GastromechPlayAnimationTapActiveState : GastromechTapActiveState
{
    private string animationName;
    private Coroutine coroutine;

    public GastromechPlayAnimationTapActiveState(GastromechController parent, UnityAction goToDifferentState, SpineContainer gastromechSpine,
        GastromechActionChooser gastromechActionChooser, string animationName) : base(parent, goToDifferentState, gastromechSpine, gastromechActionChooser)
    {
        this.animationName = animationName;
    }

    public override void OnEnter()
    {
        base.OnEnter();
        coroutine = CoroutineRunner.Start(CoroutineAnimate());
    }

    private IEnumerator CoroutineAnimate()
    {
        yield return AnimationPlayer.PlayOneAnimation(animationName);
        IsStateActive = false;
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(coroutine);
        base.OnExit();
    }
}
