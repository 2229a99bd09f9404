/*
 * Puts the unicorn onto a cloud. On entry it spawns the cloud ahead of and above the unicorn,
 * freezes both movement controllers and plays the jump animation once. Spine animation events
 * drive the motion: "Cloud Jump" starts horizontal and upward motion, "Cloud Jump Top" switches to
 * falling toward a floor above the cloud, and "Cloud Land" stops horizontal motion. OnUpdate
 * applies both controllers each frame. When the animation ends, it moves to the sleep-on-cloud
 * state.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

using Spine.Unity;

public class UnicornJumpOnCloudState : BaseState<PetController>
{
    private Coroutine animateJumpOnCloudCoroutine;

    private UnityEngine.Events.UnityAction goToNextState;

    private PetAnimationPlayer animationPlayer;

    private MovementController unicornMovementController;
    private FlightController unicornFlightController;
    private SpineEventListener unicornSpineEventListener;
    private UnicornController unicornController;
    private UnicornCloudController unicornCloudController;

    /// <summary>
    /// The landing floor is derived from this entry height, not from the height at the moment of
    /// falling.
    /// </summary>
    private float startJumpPosY;

    public UnicornJumpOnCloudState(
        UnicornController parent,
        UnityEngine.Events.UnityAction goToNextState,
        PetAnimationPlayer animationPlayer,
        MovementController unicornMovementController,
        FlightController unicornFlightController,
        SpineEventListener unicornSpineEventListener,
        UnicornCloudController unicornCloudController
        )
        : base(parent)
    {
        this.goToNextState = goToNextState;
        this.animationPlayer = animationPlayer;

        this.unicornMovementController = unicornMovementController;
        this.unicornFlightController = unicornFlightController;
        this.unicornSpineEventListener = unicornSpineEventListener;
        this.unicornCloudController = unicornCloudController;

        unicornController = parent;
    }

    public override void OnEnter()
    {
        startJumpPosY = parent.transform.position.y;
        SpawnCloud();
        SubscribeToEvents();
        // Zero speed holds the unicorn still until the "Cloud Jump" event arrives.
        SetMovementControllersSpeed(speed: 0);

        // The subscriptions above are made before the animation starts so no event is missed.
        animateJumpOnCloudCoroutine = CoroutineRunner.Start(AnimateJumpOnCloudCoroutine());
    }

    private void SpawnCloud()
    {
        // For example, a start at (0, -400) facing a direction valued 1 puts the cloud at (130,
        // -310).
        Vector3 cloudOffset = new Vector3
        (
            x: ((int)unicornMovementController.MoveDirection) * 130f,
            y: 90f
        );

        unicornCloudController.SpawnCloud(position: parent.transform.position + cloudOffset);
    }

    private void SubscribeToEvents()
    {
        unicornSpineEventListener.SubscribeToEvent("Cloud Jump", () => StartJumping());
        unicornSpineEventListener.SubscribeToEvent("Cloud Jump Top", () => StartFallingDown());
        unicornSpineEventListener.SubscribeToEvent("Cloud Land", () => unicornMovementController.SetSpeed(0));
    }

    private void SetMovementControllersSpeed(float speed)
    {
        unicornFlightController.SetSpeed(speed);
        unicornMovementController.SetSpeed(speed);
    }

    private void StartJumping()
    {
        unicornMovementController.SetSpeed(unicornController.JumpOnCloudSpeedX);

        // The rise is capped 120 above the height at which the jump event fires.
        unicornFlightController.SetAllFlightControllerValues(
            direction: FlightDirection.Up,
            speed: unicornController.JumpOnCloudSpeedY,
            speedMultiplier: 1,
            minHeight: -400,
            maxHeight: parent.transform.position.y + 120
            );
    }

    private void StartFallingDown()
    {
        // The floor is startJumpPosY + 120, which is 30 above the cloud's spawn height. A start at
        // -400 gives a floor of -280 over a cloud at -310.
        unicornFlightController.SetAllFlightControllerValues(
        direction: FlightDirection.Down,
        speed: unicornController.JumpOnCloudFallSpeedY,
        speedMultiplier: 1,
        minHeight: startJumpPosY + 90 + 30,
        maxHeight: parent.transform.position.y + 120
        );
    }

    private IEnumerator AnimateJumpOnCloudCoroutine()
    {
        yield return animationPlayer.PlayOneAnimation("sleep_unicorn_jump");
        goToNextState();
    }

    public override void OnUpdate()
    {
        unicornMovementController.UpdatePositionAndControlDirection();
        unicornFlightController.UpdatePositionAndControllDirection();
    }

    public override void OnExit()
    {
        // Removes every subscription on the shared listener, so these handlers cannot fire in
        // later states.
        unicornSpineEventListener.UnsubscribeAllEvents();
        CoroutineRunner.Stop(animateJumpOnCloudCoroutine);
    }
}
