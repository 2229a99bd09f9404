/*
 * On entry it fixes a target x outside the screen, sets flight speed and bounds, and starts a
 * coroutine that replays the fly animation. Each frame it moves the pet, and calls the fly-in
 * callback once the pet is within tolerance of the target. OnExit stops the coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Flies off screen on the side the pet faces and then hands over to the fly-in state.
/// </summary>
public class GastromechFlyOutState : BaseState<PetController>
{
    private UnityAction goToFlyInState;
    private SpineContainer gastromechSpine;
    MovementController gastromechMovementController;

    Coroutine coroutine;
    float destinationPosition;

    public GastromechFlyOutState(GastromechController parent, UnityAction goToFlyInState, SpineContainer gastromechSpine, MovementController gastromechMovementController) : base(parent)
    {
        this.goToFlyInState = goToFlyInState;
        this.gastromechSpine = gastromechSpine;
        this.gastromechMovementController = gastromechMovementController;
    }

    public override void OnEnter()
    {
        SetStartValues();
        SetMovementValues();
        coroutine = CoroutineRunner.Start(CoroutineAnimateFlying());
    }

    private void SetStartValues()
    {
        destinationPosition = GetDestinationPosition();
    }

    private float GetDestinationPosition()
    {
        float leftBound = Camera.main.ScreenToWorldPoint(Vector3.zero).x;
        float spineXScale = parent.transform.localScale.x;
        float offsetX = GastromechConstants.MovementBoundOffset;
        // Mirrors the left edge, pushed out by the offset, and signs it by the x scale. Example: a
        // left edge of -300 and an offset of 80 give -380, so a scale of 1 yields 380 and a scale
        // of -1 yields -380; any other magnitude scales the distance too.
        return -spineXScale * (leftBound - offsetX);
    }

    private void SetMovementValues()
    {
        gastromechMovementController.SetSpeed(GastromechConstants.FlyOutSpeed);
        gastromechMovementController.SetMovementBoundsBasedOnScreen(GastromechConstants.MovementBoundOffset);
    }

    public override void OnUpdate()
    {
        gastromechMovementController.UpdatePositionAndControlDirection();
        if (IsDestinationReached())
        {
            goToFlyInState.Invoke();
        }
    }

    private bool IsDestinationReached()
    {
        float gastromechPositionX = parent.transform.position.x;
        // Same tolerance test as the fly-in state, with an arrival window of 5 on either side.
        return Mathf.Abs(destinationPosition - gastromechPositionX) <= GastromechConstants.DestinationBoundsOffset;
    }

    private IEnumerator CoroutineAnimateFlying()
    {
        while (true)
        {
            var animation = gastromechSpine.GetAnimation(GastromechConstants.FlyAnimationName);
            // Set without looping and re-set after each duration, so the fly animation repeats for
            // as long as the coroutine runs.
            gastromechSpine.SpineAnimationState.SetAnimation(0, animation, false);
            yield return new WaitForSeconds(animation.Duration);
        }
    }

    public override void OnExit()
    {
        // Stopping here ends the fly loop before the fly-in state starts its own.
        CoroutineRunner.Stop(coroutine);
    }
}
