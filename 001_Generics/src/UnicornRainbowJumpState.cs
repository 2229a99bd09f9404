/*
 * Plays the rainbow jump once while moving faster and lifting slightly off the ground, then
 * returns to the gallop state. It installs no tap actions of its own. Gallop's OnExit cleared
 * them, and gallop's OnEnter reinstalls them on return.
 */
using System.Collections;
using UnityEngine;

public class UnicornRainbowJumpState : BaseState<PetController>
{
    private Coroutine coroutine;

    private PetAnimationPlayer animationPlayer;

    private MovementController unicornMovementController;
    private FlightController unicornFlightController;
    private UnityEngine.Events.UnityAction goToNextState;

    public UnicornRainbowJumpState(
        PetController parent,
        UnityEngine.Events.UnityAction goToNextState,
        PetAnimationPlayer animationPlayer,
        MovementController unicornMovementController,
        FlightController unicornFlightController
        )
        : base(parent)
    {
        this.goToNextState = goToNextState;
        this.animationPlayer = animationPlayer;

        this.unicornMovementController = unicornMovementController;
        this.unicornFlightController = unicornFlightController;
    }

    public override void OnEnter()
    {
        SetStartingValues();
        coroutine = CoroutineRunner.Start(AnimateRainbowJumpCoroutine());
    }

    private void SetStartingValues()
    {
        // Faster than the gallop's 350 is not the case here; the horizontal speed is 300, with
        // screen bounds of 200.
        unicornMovementController.SetSpeed(300);
        unicornMovementController.SetMovementBoundsBasedOnScreen(200);
        // The positional arguments are direction up, speed 100, multiplier 2, min -400 and max
        // -370, so the jump rises at most 30 above the ground line.
        unicornFlightController.SetAllFlightControllerValues(FlightDirection.Up, 100, 2, -400, -370);
    }

    private IEnumerator AnimateRainbowJumpCoroutine()
    {
        yield return animationPlayer.PlayOneAnimation("jump");

        // Returning to gallop resets its speed and draws a new gallop duration.
        goToNextState();
    }

    public override void OnUpdate()
    {
        unicornMovementController.UpdatePositionAndControlDirection();
        unicornFlightController.UpdatePositionAndControllDirection();
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(coroutine);
    }
}
