/*
 * Plays one animation with a tap table active, then chooses what runs next: OnClickAction if
 * IsClicked was set while the animation played, otherwise endOfAnimationAction. Both flags are
 * reset on every entry. Leaving early stops the coroutine, so neither action runs, and the tap
 * table is cleared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class PetChangeStateAfterAnimationFinishesState : BaseState<PetController>
{
    private string animationName;
    private Coroutine playAnimationCoroutine;
    private UnityAction endOfAnimationAction;
    private PetInputHandler petInputHandler;
    private PetAnimationPlayer animationPlayer;
    private Dictionary<int, Action> onTapActions;

    public PetChangeStateAfterAnimationFinishesState(PetController parent, UnityAction endOfAnimationAction,
        PetAnimationPlayer animationPlayer, string animationName, PetInputHandler petInputHandler, Dictionary<int, Action> onTapActions) : base(parent)
    {
        this.endOfAnimationAction = endOfAnimationAction;
        this.animationName = animationName;
        this.petInputHandler = petInputHandler;
        this.animationPlayer = animationPlayer;
        this.onTapActions = onTapActions;
    }

    public bool IsAnimationFinished { private get; set; }

    /// <summary>
    /// Set from outside. It is read only after the animation ends, so a click defers the choice
    /// rather than cutting the animation short.
    /// </summary>
    public bool IsClicked { private get; set; }

    public Action OnClickAction { private get; set; }

    public override void OnEnter()
    {
        IsClicked = false;
        IsAnimationFinished = false;

        petInputHandler.ChangeActionsDictionary(onTapActions);
        playAnimationCoroutine = CoroutineRunner.Start(CoroutineAnimate());
    }

    private IEnumerator CoroutineAnimate()
    {
        yield return animationPlayer.PlayOneAnimation(animationName);
        IsAnimationFinished = true;

        if (IsClicked)
        {
            // Invoked without a null check, so OnClickAction must be assigned whenever IsClicked
            // can become true.
            OnClickAction();
        }
        else
        {
            endOfAnimationAction();
        }
    }

    public override void OnExit()
    {
        petInputHandler.ClearActionsDictionary();
        CoroutineRunner.Stop(playAnimationCoroutine);
    }
}
