/*
 * Fast ride: a tap-aware state that races the pet across the screen at speed 500 with a particle
 * trail, for a random 10 to 20 seconds. OnEnter runs the base setup, sets speed and screen bounds,
 * picks the duration and starts a coroutine that loops the throttle animation. OnUpdate counts
 * riding time and moves the pet. When time runs out, the coroutine clears IsStateActive, which
 * lets the base class leave unless a tap came first.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class GastromechIdleFastRide: GastromechTapActiveState
{
    private MovementController gastromechMovementController;
    private ParticleSystem gastromechParticleSystem;
    private Coroutine coroutine;
  
    private float maxTimeFastRiding;
    private float timeRiding;

    public GastromechIdleFastRide(GastromechController parent, UnityAction goToIdleMovementState, SpineContainer gastromechSpine,
        MovementController gastromechMovementController, GastromechActionChooser gastromechActionChooser, ParticleSystem gastromechParticleSystem)
        : base(parent, goToIdleMovementState, gastromechSpine, gastromechActionChooser)
    {
        this.gastromechMovementController = gastromechMovementController;
        this.gastromechParticleSystem = gastromechParticleSystem;
    }

    public override void OnEnter()
    {
        base.OnEnter();
        SetMovementValues();
        SetMaxRidingTime();
        gastromechParticleSystem.Play();
        coroutine = CoroutineRunner.Start(CoroutineAnimateFastRide());
    }

    private void SetMovementValues()
    {
        // Cleared on every entry so a repeat ride gets its full new duration.
        timeRiding = 0;
        gastromechMovementController.SetSpeed(500);
        gastromechMovementController.SetMovementBoundsBasedOnScreen(80);
    }

    private float GetGameObjectPosition()
    {
        return parent.gameObject.transform.position.x;
    }

    private void SetMaxRidingTime()
    {
        maxTimeFastRiding = Random.Range(10f, 20f);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        timeRiding += Time.deltaTime;
        gastromechMovementController.UpdatePositionAndControlDirection();
    }

    private IEnumerator CoroutineAnimateFastRide()
    {
        // Riding time is checked only between throttle cycles: with a 12.3 s limit and a 1 s
        // cycle, the check after 12 cycles passes and the one after 13 ends the ride.
        while (ShouldRide())
        {
            yield return AnimationPlayer.PlayOneAnimation("throttle");
        }
        IsStateActive = false;
    }

    private bool ShouldRide()
    {
        return timeRiding < maxTimeFastRiding;
    }

    public override void OnExit()
    {
        gastromechParticleSystem.Stop();
        CoroutineRunner.Stop(coroutine);
        base.OnExit();
    }
}
