/*
 * Handles the start of the fall from the cloud. On enter it triggers the cloud destruction, sets
 * the flight controller to fall down at the controller's slow fall speed from the current height,
 * and starts the fall-start animation. While the state is active, OnUpdate adds the acceleration
 * times delta time to the speed each frame and moves the unicorn. When the animation finishes, the
 * coroutine calls goToNextState. OnExit stops the coroutine, so an early exit does not trigger
 * that call later.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class UnicornStartFallingFromCloudState : BaseState<PetController>
{
    private UnityAction goToNextState;
    private Coroutine animateStartFallingFromCloudCoroutine;

    private PetAnimationPlayer animationPlayer;
    private FlightController unicornFlightController;
    private UnicornController unicornController;
    private GameObject unicornCloud;
    private UnicornCloudController unicornCloudController;
    
    /// <summary>
    /// Current fall speed, reset to the slow speed on each enter and increased on every update.
    /// </summary>
    private float newFallingSpeed;

    public UnicornStartFallingFromCloudState(UnicornController parent, UnityAction goToNextState, PetAnimationPlayer animationPlayer, FlightController unicornFlightController, UnicornCloudController unicornCloudController) : base(parent)
    {
        this.goToNextState = goToNextState;
        this.animationPlayer = animationPlayer;
        this.unicornFlightController = unicornFlightController;
        this.unicornCloudController = unicornCloudController;
        unicornController = parent;
    }

    public override void OnEnter()
    {
        DestroyCloud();
        SetFlightControllerValues();
        animateStartFallingFromCloudCoroutine = CoroutineRunner.Start(AnimateStartFallingFromCloudCoroutine());
    }

    private void DestroyCloud()
    {
        unicornCloudController.AnimateCloudDestroy();
    }

    private void SetFlightControllerValues()
    {
        newFallingSpeed = unicornController.FallFromCloudSlowSpeedY;
        unicornFlightController.SetAllFlightControllerValues(FlightDirection.Down, newFallingSpeed, 1, -400f, unicornController.transform.position.y);
    }

    private IEnumerator AnimateStartFallingFromCloudCoroutine()
    {
        yield return animationPlayer.PlayOneAnimation("sleep_unicorn_fall_start");

        goToNextState();
    }
    
    public override void OnUpdate()
    {
        // Speed grows linearly: with a slow speed of 100, an acceleration of 50 and a delta of
        // 0.02, it becomes 101 after one frame.
        newFallingSpeed += parent.TimeManager.DeltaTime * unicornController.FallFromCloudAccelerationSpeed;
        // Speed is pushed to the controller before the move, so each step uses this frame's speed.
        unicornFlightController.SetSpeed(newFallingSpeed);
        unicornFlightController.UpdatePositionAndControllDirection();
    }
    
    public override void OnExit()
    {
        CoroutineRunner.Stop(animateStartFallingFromCloudCoroutine);
    }
}
