/*
 * Plays one animation once and then calls endOfAnimationAction, which in the controller picks the
 * next state. OnExit stops the coroutine, so leaving before the animation ends skips the action.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class PetPlayAnimationState : BaseState<PetController>
{
    private string animationName;
    private Coroutine coroutine;
    private UnityAction endOfAnimationAction;
    private PetAnimationPlayer animationPlayer;

    public PetPlayAnimationState(PetController parent, UnityAction endOfAnimationAction,
        PetAnimationPlayer animationPlayer, string animationName) : base(parent)
    {
        this.endOfAnimationAction = endOfAnimationAction;
        this.animationName = animationName;
        this.animationPlayer = animationPlayer;
    }

    public override void OnEnter()
    {
        coroutine = CoroutineRunner.Start(CoroutineAnimate());
    }

    private IEnumerator CoroutineAnimate()
    {
        yield return animationPlayer.PlayOneAnimation(animationName);
        endOfAnimationAction();
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(coroutine);
    }
}
