/*
 * Plays one named animation once while ignoring taps, then moves to the given next state. The
 * coroutine only raises endOfAnimation and OnUpdate makes the switch, so the change happens in the
 * next update rather than inside the coroutine.
 */
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class GastromechPlayAnimationTapInactiveState : BaseState<PetController>
{
    private UnityAction goToDifferentState;
    private PetAnimationPlayer animationPlayer;
    private Coroutine coroutine;
    private string animationName;
    private bool endOfAnimation;

    public GastromechPlayAnimationTapInactiveState(GastromechController parent, UnityAction goToDifferentState, SpineContainer gastromechSpine,
        string animationName) : base(parent)
    {
        this.goToDifferentState = goToDifferentState;
        animationPlayer = new PetAnimationPlayer(gastromechSpine);
        this.animationName = animationName;
    }

    public override void OnEnter()
    {
        // Reset on each entry; otherwise a reused instance would leave on its first update.
        endOfAnimation = false;
        coroutine = CoroutineRunner.Start(CoroutineAnimate());
    }

    public override void OnUpdate()
    {
        if (endOfAnimation)
        {
            goToDifferentState();
        }
    }

    private IEnumerator CoroutineAnimate()
    {
        yield return animationPlayer.PlayOneAnimation(animationName);
        endOfAnimation = true;
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(coroutine);
        base.OnExit();
    }
}
