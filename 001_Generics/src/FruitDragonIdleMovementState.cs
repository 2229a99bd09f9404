/*
 * Drives the dragon's wandering. On entry it installs the tap table, resets the per-visit flags,
 * sets speed and screen-based bounds from the controller, draws a 10–15 second stay threshold, and
 * loops the movement animation in a coroutine. Each frame, OnUpdate moves the pet and adds to the
 * elapsed time. While the pet is fully off screen and facing the centre, it rolls once per
 * off-screen pass for the treasure state. After each movement loop, the coroutine switches to the
 * idle-stay state once enough time has passed and the pet is fully visible and facing the centre.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class FruitDragonIdleMovementState : BaseState<PetController>
{
    private MovementController fruitDragonMovementController;
    private PetAnimationPlayer animationPlayer;
    private PetInputHandler petInputHandler;
    private Coroutine animateMovingCoroutine;

    private FruitDragonController fruitDragonController;
    private Dictionary<int, Action> onTapActions;
    private UnityAction goToIdleStayState;
    private UnityAction goToTreasureState;

    /// <summary>
    /// Carries over across visits that end in the treasure state; reset to zero on any other exit.
    /// </summary>
    private float timeMoving = 0.0f;
    private float timeUntilShouldStay;
    /// <summary>
    /// Allows only one treasure roll per off-screen pass; cleared once the pet is fully back on
    /// screen.
    /// </summary>
    private bool didDrawChanceForGoingToTreasureState;
    /// <summary>
    /// Set false just before going to the treasure state so OnExit keeps timeMoving; set back to
    /// true on every entry.
    /// </summary>
    private bool shouldResetTimeMoving;

    private const float wholeScreen = 1.0f;

    public FruitDragonIdleMovementState(FruitDragonController parent, UnityAction goToIdleStayState,
        UnityAction goToTreasureState, PetAnimationPlayer animationPlayer,
        MovementController fruitDragonMovementController, PetInputHandler petInputHandler,
        Dictionary<int, Action> onTapActions) : base(parent)
    {
        this.goToIdleStayState = goToIdleStayState;
        this.goToTreasureState = goToTreasureState;
        this.fruitDragonMovementController = fruitDragonMovementController;
        // The direction is set once, at construction, not on each entry.
        this.fruitDragonMovementController.SetMovementDirection(MovementDirection.Right);
        this.petInputHandler = petInputHandler;
        this.onTapActions = onTapActions;
        this.animationPlayer = animationPlayer;
        this.fruitDragonController = parent;
    }

    public override void OnEnter()
    {
        petInputHandler.ChangeActionsDictionary(onTapActions);
        SetStartValues();
        StartMoving();
    }

    private void SetStartValues()
    {
        didDrawChanceForGoingToTreasureState = false;
        shouldResetTimeMoving = true;
        SetMovementSpeed();
        SetMovementControlBounds();
        SetRandomTimer();
    }

    private void SetMovementSpeed()
    {
        fruitDragonMovementController.SetSpeed(fruitDragonController.MovementSpeed);
    }

    private void SetMovementControlBounds()
    {
        fruitDragonMovementController.SetMovementBoundsBasedOnScreen(fruitDragonController.MovementBoundOffset);
    }

    private void SetRandomTimer()
    {
        // Redrawn on every entry while timeMoving may carry over. Example: 8 s moved before a
        // treasure trip and a new threshold of 12 s mean the stay comes after about 4 more seconds
        // in this state.
        timeUntilShouldStay = UnityEngine.Random.Range(10f, 15f);
    }

    private void StartMoving()
    {
        animateMovingCoroutine = CoroutineRunner.Start(CoroutineAnimateMovement());
    }

    private IEnumerator CoroutineAnimateMovement()
    {
        while (true)
        {
            yield return animationPlayer.PlayOneAnimation("movement");
            // Checked only at the end of each movement loop, so a stay never cuts the animation
            // short.
            if (ShouldStay())
            {
                goToIdleStayState.Invoke();
            }
        }
    }

    private bool ShouldStay()
    {
        return parent.PetIsFullyOnScreen() && IsItGoodTimeToStay() && IsLookingToTheCenterOfScene();
    }

    private bool IsItGoodTimeToStay()
    {
        return timeMoving >= timeUntilShouldStay;
    }

    private bool IsLookingToTheCenterOfScene()
    {
        return PetLooksAtCenterOfScreenChecker.IsLookingToTheCenterOfScene(fruitDragonMovementController.MoveDirection, parent.transform.position.x); 
    }

    public override void OnUpdate()
    {
        fruitDragonMovementController.UpdatePositionAndControlDirection();
        UpdateTime();
        // The reset comes before the treasure check, so a pet that came back on screen can roll
        // again when it next leaves.
        if (ShouldResetDraw())
        {
            didDrawChanceForGoingToTreasureState = false;
        }
        if (ShouldBringTreasure())
        {
            shouldResetTimeMoving = false;
            goToTreasureState.Invoke();
        }
    }

    private bool ShouldResetDraw()
    {
        return didDrawChanceForGoingToTreasureState && parent.PetIsFullyOnScreen();
    }

    private bool ShouldBringTreasure()
    {
        // The && short-circuits, so RandomChanceForTreasure, which marks the roll as done, runs
        // only when the three conditions before it hold.
        return parent.PetIsFullyOutOfScreen() && !didDrawChanceForGoingToTreasureState
            && IsLookingToTheCenterOfScene() && RandomChanceForTreasure();
    }

    private bool RandomChanceForTreasure()
    {
        didDrawChanceForGoingToTreasureState = true;
        // With the default chance of 0.1, a roll of 0.07 passes and 0.5 fails.
        return UnityEngine.Random.value <= fruitDragonController.ChanceForBringingTreasure;
    }

    private void UpdateTime()
    {
        timeMoving += Time.deltaTime;
    }

    public override void OnExit()
    {
        if (shouldResetTimeMoving)
        {
            timeMoving = 0.0f;
        }
        petInputHandler.ClearActionsDictionary();
        // Stopping the coroutine ends the movement loop, so no stay transition can fire after
        // exit.
        CoroutineRunner.Stop(animateMovingCoroutine);
    }
}
