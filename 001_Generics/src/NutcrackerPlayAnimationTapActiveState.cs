/*
 * Plays one named animation once while listening for taps. If the animation finishes without a
 * tap, the first callback runs on the next update; a tap of any count runs the second callback
 * instead.
 */
using System.Collections;
using UnityEngine;

public class NutcrackerPlayAnimationTapActiveState : NutcrackerTapActiveState
{
    private string animationName;
    private Coroutine coroutine;

    public NutcrackerPlayAnimationTapActiveState(NutcrackerController parent, UnityEngine.Events.UnityAction goToIdleState, UnityEngine.Events.UnityAction goToOnTapState, SpineContainer nutcrackerSpine, string animationName) : base(parent, goToIdleState, goToOnTapState, goToOnTapState, nutcrackerSpine)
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
        yield return animationPlayer.PlayOneAnimation(animationName);
        // Clearing the flag hands the exit decision to the base OnUpdate, which also checks that
        // no tap was recorded.
        isStateActive = false;
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(coroutine);
        base.OnExit();
    }
}
