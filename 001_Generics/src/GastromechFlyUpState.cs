/*
 * Flies the pet upward over a short path and hands over to landing once every flight distance is
 * used up. OnEnter sets up the shared FlightController and starts a looping fly animation on
 * CoroutineRunner. OnUpdate advances the flight each frame and fires the landing callback when no
 * distances remain. OnExit stops the animation coroutine.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class GastromechFlyUpState : BaseState<PetController>
{
    private UnityAction goToLandingState;
    private SpineContainer gastromechSpine;
    private FlightController gastromechFlightController;
    private Coroutine coroutine;

    public GastromechFlyUpState(GastromechController parent, UnityAction goToLandingState, SpineContainer gastromechSpine,
        FlightController gastromechFlightController) : base(parent)
    {
        this.goToLandingState = goToLandingState;
        this.gastromechSpine = gastromechSpine;
        this.gastromechFlightController = gastromechFlightController;
    }

    /// <summary>
    /// True once the flight controller reports zero distances left; OnUpdate and the animation loop
    /// both read it, so motion and animation finish together.
    /// </summary>
    private bool AllWaypointsReached => gastromechFlightController.DistancesLeft == 0;

    public override void OnEnter()
    {
        SetFlightValues();
        coroutine = CoroutineRunner.Start(CoroutineAnimateFlying());
    }

    private void SetFlightValues()
    {
        // Written on every entry, so settings left on the shared controller by earlier users are
        // replaced.
        gastromechFlightController.SetNumberOfFlightDistances(2);
        gastromechFlightController.SetSpeed(40);
        gastromechFlightController.SetFlightBounds(-400, -300);
        gastromechFlightController.SetStartDirection(FlightDirection.Up);
    }

    public override void OnUpdate()
    {
        if (AllWaypointsReached)
        {
            goToLandingState();
        }

        gastromechFlightController.UpdatePositionAndControllDirection();
    }

    private IEnumerator CoroutineAnimateFlying()
    {
        while (!AllWaypointsReached)
        {
            var animation = gastromechSpine.GetAnimation("fly");
            gastromechSpine.SpineAnimationState.SetAnimation(0, animation, true);

            // The waypoint check runs only after each full fly cycle, so the loop leaves at the
            // first cycle boundary after the last waypoint.
            yield return new WaitForSeconds(animation.Duration);
        }
    }

    public override void OnExit()
    {
        CoroutineRunner.Stop(coroutine);
    }
}
