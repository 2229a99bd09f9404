/*
 * Plays one animation once with its own tap table installed, then calls endOfAnimationAction. The
 * table is swapped in on entry and cleared on exit, and the coroutine is stopped on exit too. A
 * tap that leaves the state early therefore keeps the end action from running.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class PetPlayAnimationTapActiveState : BaseState<PetController>
{
    private string animationName;
    private Coroutine playAnimationCoroutine;
    private UnityAction endOfAnimationAction;
    private PetInputHandler petInputHandler;
    private PetAnimationPlayer animationPlayer;
    private Dictionary<int, Action> onTapActions;

    public PetPlayAnimationTapActiveState(PetController parent, UnityAction endOfAnimationAction,
        PetAnimationPlayer animationPlayer, string animationName, PetInputHandler petInputHandler,
        Dictionary<int, Action> onTapActions) : base(parent)
    {
        this.endOfAnimationAction = endOfAnimationAction;
        this.animationName = animationName;
        this.petInputHandler = petInputHandler;
        this.animationPlayer = animationPlayer;
        this.onTapActions = onTapActions;
    }

    public override void OnEnter()
    {
        // The table is installed before the coroutine starts, so taps are live from the first
        // frame of the animation.
        petInputHandler.ChangeActionsDictionary(onTapActions);
        playAnimationCoroutine = CoroutineRunner.Start(CoroutineAnimate());
    }

    private IEnumerator CoroutineAnimate()
    {
        yield return animationPlayer.PlayOneAnimation(animationName);
        endOfAnimationAction();
    }

    public override void OnExit()
    {
        petInputHandler.ClearActionsDictionary();
        CoroutineRunner.Stop(playAnimationCoroutine);
    }
}
