/*
 * Accelerates the unicorn downward after it leaves the cloud, looping the falling animation. When
 * it drops to y = -400 it moves on to the fall-end animation state. The starting speed is whatever
 * the flight controller holds on entry.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class UnicornFallFromCloudState : BaseState<PetController>
{
    private UnityEngine.Events.UnityAction goToNextState;
    /// <summary>
    /// The handle is kept so OnExit can stop the endless animation loop.
    /// </summary>
    private Coroutine animateFallFromCloudCoroutine;

    private PetAnimationPlayer animationPlayer;

    private FlightController unicornFlightController;
    private UnicornController unicornController;

    private float newFallingSpeed;

    public UnicornFallFromCloudState(
        UnicornController parent,
        UnityEngine.Events.UnityAction goToNextState,
        PetAnimationPlayer animationPlayer,
        FlightController unicornFlightController
        )
        : base(parent)
    {
        this.goToNextState = goToNextState;
        this.animationPlayer = animationPlayer;
        this.unicornFlightController = unicornFlightController;
        unicornController = parent;
    }

    public override void OnEnter()
    {
        // Starting from the speed the previous state left means the fall continues without a jump
        // in speed.
        newFallingSpeed = unicornFlightController.Speed;
        animateFallFromCloudCoroutine = CoroutineRunner.Start(AnimateFallFromCloudCoroutine());
    }

    /// <summary>
    /// This loop never ends on its own, only through OnExit.
    /// </summary>
    private IEnumerator AnimateFallFromCloudCoroutine()
    {
        while(true)
        {
            yield return animationPlayer.PlayOneAnimation("sleep_unicorn_falling");
        }
    }

    public override void OnUpdate()
    {
        // Linear acceleration. For example, speed 20, DeltaTime 0.02 and acceleration 400 give 20
        // + 8 = 28 for this frame.
        newFallingSpeed += parent.TimeManager.DeltaTime * unicornController.FallFromCloudAccelerationSpeed;
        unicornFlightController.SetSpeed(newFallingSpeed);

        // The transition is requested before this frame's position update, which still runs
        // afterwards.
        if (!IsAboveGround())
        {
            goToNextState();
        }

        unicornFlightController.UpdatePositionAndControllDirection();
    }

    private bool IsAboveGround()
    {
        // y = -400 is the ground line shared by the unicorn states.
        return parent.transform.position.y > -400;
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(animateFallFromCloudCoroutine);
    }
}
