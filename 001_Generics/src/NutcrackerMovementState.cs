/*
 * Walks the pet toward a point beyond a screen edge while looping the Movement animation, on top
 * of the tap handling in NutcrackerTapActiveState. On entry it fixes the destination, sets screen
 * bounds and Spine speed handlers, and starts the loop. Reaching the destination clears
 * isStateActive so that the base leads to Gangnam, and any tap leads to Jump.
 */
using System.Collections;
using UnityEngine;

public class NutcrackerMovementState : NutcrackerTapActiveState
{
    private MovementController nutcrackerMovementController;
    private SpineEventListener nutcrackerSpineEventListener;
    private Coroutine coroutine;
    private float destinationPosition;

    /// <summary>
    /// Jump is passed for both single and multiple taps, so every tap count ends in the jump state.
    /// </summary>
    public NutcrackerMovementState(NutcrackerController parent, UnityEngine.Events.UnityAction goToGangnamState, UnityEngine.Events.UnityAction goToJumpState, SpineContainer nutcrackerSpine, MovementController nutcrackerMovementController, SpineEventListener nutcrackerSpineEventListener) : base(parent, goToGangnamState, goToJumpState, goToJumpState, nutcrackerSpine)
    {
        this.nutcrackerMovementController = nutcrackerMovementController;
        this.nutcrackerSpineEventListener = nutcrackerSpineEventListener;
    }

    public override void OnEnter()
    {
        // The base entry runs first so the tap subscriptions and isStateActive are ready before
        // movement starts.
        base.OnEnter();
        SetDestinationPosition();
        SetMovementControllBounds();
        SubscribeToEvents();
        StartMoving();
    }

    private void SetDestinationPosition()
    {
        float baseScreenPosition = Camera.main.ScreenToWorldPoint(Vector3.zero).x;
        float parentDirection = parent.transform.localScale.x;
        float xOffset = 140;

        // The sign of localScale.x picks the side. With the left edge at -400, the inner term is
        // -540, so a scale of 1 targets 540 and a scale of -1 targets -540. A scale other than 1
        // or -1 also scales the distance.
        destinationPosition = -parentDirection * (baseScreenPosition - xOffset);
    }

    private void SetMovementControllBounds()
    {
        nutcrackerMovementController.SetMovementBoundsBasedOnScreen(140);
    }

    private void SubscribeToEvents()
    {
        nutcrackerSpineEventListener.SubscribeToEvent("Speedup", () => { nutcrackerMovementController.SetSpeed(160); });
        // Stay sets the speed to zero, so the pet pauses where the animation fires that event
        // until a later Speedup sets it back to 160.
        nutcrackerSpineEventListener.SubscribeToEvent("Stay", () => { nutcrackerMovementController.SetSpeed(0); });
    }

    private void StartMoving()
    {
        coroutine = CoroutineRunner.Start(CoroutineAnimateMovement());
    }

    private IEnumerator CoroutineAnimateMovement()
    {
        while(true)
        {
            yield return animationPlayer.PlayOneAnimation("Movement");
        }
    }

    public override void OnUpdate()
    {
        // The base runs first, so the frame that reaches the destination only clears the flag. The
        // switch to Gangnam happens on the next update, and only if no tap has arrived.
        base.OnUpdate();
        nutcrackerMovementController.UpdatePositionAndControlDirection();

        if (IsDestinationReached())
        {
            isStateActive = false;
        }
    }

    private bool IsDestinationReached()
    {
        float xPosition = parent.transform.position.x;
        float acceptableDistance = 5f;

        return Mathf.Abs(destinationPosition - xPosition) <= acceptableDistance;
    }

    public override void OnExit()
    {
        nutcrackerSpineEventListener.UnsubscribeAllEvents();
        CoroutineRunner.Stop(coroutine);
        // The base exit runs last, so the tap subscriptions are disposed after this state's own
        // cleanup.
        base.OnExit();
    }
}
