/*
 * Walks the pet for a random time taken from endOfWalkingAction's range, while looping the walk
 * animation and keeping the inherited tap table. OnUpdate moves the pet on every call but counts
 * time only while the pet is fully on screen, so walking in from off screen doesn't use up the
 * walk. Once the time is reached, it calls endOfWalkingAction.Action.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class PetIdleMovementState : PetTapActiveIdleState
{
    private MovementController movementController;
    private ActionWithDurationInterval endOfWalkingAction;

    private float timeWalking = 0;
    private float timeUntilShouldStopWalking;
    private float movementSpeed;
    private float movementBoundOffset;

    public PetIdleMovementState(PetController parent, ActionWithDurationInterval endOfWalkingAction,
        Dictionary<int, Action> onTapActions, PetAnimationPlayer animationPlayer,
        PetInputHandler inputHandler, MovementController movementController, string animationName,
        float movementSpeed, float movementBoundOffset) : base(parent, onTapActions, inputHandler, animationPlayer, animationName)
    {
        this.endOfWalkingAction = endOfWalkingAction;
        this.movementController = movementController;
        this.movementSpeed = movementSpeed;
        this.movementBoundOffset = movementBoundOffset;
    }

    public override void OnEnter()
    {
        timeWalking = 0;
        timeUntilShouldStopWalking =
            UnityEngine.Random.Range(endOfWalkingAction.DurationMin, endOfWalkingAction.DurationMax);
        // Speed and bounds are set before base.OnEnter starts the animation and installs the taps.
        SetMovementControllerValues();
        base.OnEnter();
    }

    private void SetMovementControllerValues()
    {
        movementController.SetSpeed(movementSpeed);
        movementController.SetMovementBoundsBasedOnScreen(movementBoundOffset);
    }

    public override void OnUpdate()
    {
        if (parent.PetIsFullyOnScreen())
            timeWalking += Time.deltaTime;
        movementController.UpdatePositionAndControlDirection();

        if (ShouldStop())
            endOfWalkingAction.Action();
    }

    private bool ShouldStop()
    {
        return timeWalking >= timeUntilShouldStopWalking;
    }

    public override void OnExit()
    {
        base.OnExit();
    }
}
