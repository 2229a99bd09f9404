/*
 * Loops an idle animation with a tap table. On entry the table is installed before the base starts
 * the loop, and on exit it is cleared before the loop stops.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class PetTapActiveIdleState : PetLoopAnimationIdleState
{
    private Dictionary<int, Action> onTapActions;
    private PetInputHandler inputHandler;

    public PetTapActiveIdleState(PetController parent, Dictionary<int, Action> onTapActions,
        PetInputHandler inputHandler, PetAnimationPlayer animationPlayer, string animationName) : base(parent,
        animationPlayer, animationName)
    {
        this.onTapActions = onTapActions;
        this.inputHandler = inputHandler;
    }

    public override void OnEnter()
    {
        inputHandler.ChangeActionsDictionary(onTapActions);
        base.OnEnter();
    }

    public override void OnExit()
    {
        inputHandler.ClearActionsDictionary();
        base.OnExit();
    }
}
