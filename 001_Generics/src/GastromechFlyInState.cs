/*
 * Brings the gastromech back onto the screen after it flies out. On entry it picks a random target
 * x inside the screen edges, sets flight speed and bounds, and loops the fly animation in a
 * coroutine. Each frame the movement controller moves the pet, and once it is within the arrival
 * tolerance of the target, the landing callback fires. OnExit stops the animation loop.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GastromechFlyInState : BaseState<PetController>
{
    private UnityAction goToLandingState;
    private SpineContainer gastromechSpine;
    MovementController gastromechMovementController;

    Coroutine coroutine;

    float destinationPosition;
    public GastromechFlyInState(GastromechController parent, UnityAction goToLandingState, SpineContainer gastromechSpine, MovementController gastromechMovementController) : base(parent)
    {
        this.goToLandingState = goToLandingState;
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
        float screenBoundsOffset = GastromechConstants.MovementBoundOffset;

        // Example: edges at -300 and 300 with an offset of 80 give a target range of -220 to 220.
        float leftDestinationBound = Camera.main.ScreenToWorldPoint(Vector3.zero).x + screenBoundsOffset;
        float rightDestinationBound = Camera.main.ScreenToWorldPoint(new Vector3(Camera.main.pixelWidth, 0.0f)).x - screenBoundsOffset;

        return Random.Range(leftDestinationBound, rightDestinationBound);
    }

    private void SetMovementValues()
    {
        // Uses the same speed and bounds as the fly-out state.
        gastromechMovementController.SetSpeed(GastromechConstants.FlyOutSpeed);
        gastromechMovementController.SetMovementBoundsBasedOnScreen(GastromechConstants.MovementBoundOffset);
    }

    public override void OnUpdate()
    {
        gastromechMovementController.UpdatePositionAndControlDirection();
        if (IsDestinationReached())
        {
            goToLandingState.Invoke();
        }
    }

    private bool IsDestinationReached()
    {
        float gastromechPositionX = parent.transform.position.x;
        // Example: a target of 100 and an x of 96 differ by 4, which is within the tolerance of 5,
        // so landing starts.
        return Mathf.Abs(destinationPosition - gastromechPositionX) <= GastromechConstants.DestinationBoundsOffset;
    }

    private IEnumerator CoroutineAnimateFlying()
    {
        while (true)
        {
            var animation = gastromechSpine.GetAnimation(GastromechConstants.FlyAnimationName);
            // The animation is set without looping and set again after its duration, so it repeats
            // until OnExit stops the coroutine.
            gastromechSpine.SpineAnimationState.SetAnimation(0, animation, false);
            yield return new WaitForSeconds(animation.Duration);
        }
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(coroutine);
    }
}
