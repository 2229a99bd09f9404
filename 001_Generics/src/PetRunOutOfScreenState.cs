/*
 * Moves the pet with its own speed and bounds while looping an animation, and ends once the pet
 * has turned around and is fully off screen. The direction is recorded on entry. ShouldStop needs
 * both a changed direction and the pet out of view before endOfRunningAction runs.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class PetRunOutOfScreenState : BaseState<PetController>
{
    private string animationName;
    private Coroutine animateRunningCoroutine;
    private MovementDirection startDirection;

    private UnityAction endOfRunningAction;
    private MovementController movementController;
    private PetAnimationPlayer animationPlayer;

    private float movementSpeed;
    private float movementBoundOffset;

    public PetRunOutOfScreenState(PetController parent, UnityAction endOfRunningAction,
        MovementController movementController, PetAnimationPlayer animationPlayer, float movementSpeed,
        float movementBoundOffset, string animationName) : base(parent)
    {
        this.endOfRunningAction = endOfRunningAction;
        this.movementController = movementController;
        this.animationPlayer = animationPlayer;
        this.movementSpeed = movementSpeed;
        this.movementBoundOffset = movementBoundOffset;
        this.animationName = animationName;
    }

    public override void OnEnter()
    {
        // Captured on entry so a later turn can be detected.
        startDirection = movementController.MoveDirection;
        SetMovementControllerValues();

        animateRunningCoroutine = CoroutineRunner.Start(AnimateRunningCoroutine());
    }

    private void SetMovementControllerValues()
    {
        movementController.SetSpeed(movementSpeed);
        movementController.SetMovementBoundsBasedOnScreen(movementBoundOffset);
    }

    private IEnumerator AnimateRunningCoroutine()
    {
        // Loops until OnExit; OnUpdate decides when the state ends, not the animation.
        while (true)
            yield return animationPlayer.PlayOneAnimation(animationName);
    }

    public override void OnUpdate()
    {
        movementController.UpdatePositionAndControlDirection();

        if (ShouldStop())
            endOfRunningAction();
    }

    private bool ShouldStop()
    {
        // Example: a pet that starts moving right keeps running after it passes the right edge
        // until its direction flips. Being off screen without a turn does not end the state.
        return ChangedDirection() && parent.PetIsFullyOutOfScreen();
    }

    private bool ChangedDirection()
    {
        return movementController.MoveDirection != startDirection;
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(animateRunningCoroutine);
    }
}
